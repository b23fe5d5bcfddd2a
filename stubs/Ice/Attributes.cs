// Stand-in for the maker's framework: the attributes that the generated rows and the service
// contract carry. They are markers; nothing reads them here.
namespace Ice
{
    using System;

    /// <summary>
    /// Marks a row property that is bound to a database column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class BoundFieldAttribute : Attribute
    {
        /// <summary>
        /// The database column, as Table.Column.
        /// </summary>
        public string DBMapping { get; set; }
    }

    /// <summary>
    /// Marks a row property that has no database column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class UnboundFieldAttribute : Attribute
    {
    }
}

namespace Ice.Lib.Framework
{
    using System;

    /// <summary>
    /// Marks a service contract whose tablesets cross the wire through the framework's surrogate.
    /// Mono's WCF applies no contract behavior from an attribute, so tablesets cross it by
    /// DataContractSerializer.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class UseIceSurrogateAttribute : Attribute
    {
    }
}

namespace Ice.Common.BusinessObjectInfo
{
    using System;

    /// <summary>
    /// Marks an operation that is left out of exports of the business object's interface.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NonExportableAttribute : Attribute
    {
    }
}

namespace Ice.Common
{
    /// <summary>
    /// The detail of a business error fault; the fault's reason carries its message.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EpicorFaultDetail
    {
    }
}
