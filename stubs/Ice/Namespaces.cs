// Stand-in for the maker's framework: namespaces that the first commit's files import and call
// nothing from. A namespace exists in a referenced assembly only through a type in it, so each
// holds one internal type and nothing else.
namespace Ice.Lib.ExtendedProps
{
    internal static class Placeholder
    {
    }
}

namespace Ice.Lib.ExtendedProperties
{
    internal static class Placeholder
    {
    }
}

namespace Ice.Bpm
{
    internal static class Placeholder
    {
    }
}

namespace Ice.Contracts
{
    internal static class Placeholder
    {
    }
}

namespace Ice.Proxy
{
    internal static class Placeholder
    {
    }
}

namespace Ice.Services
{
    internal static class Placeholder
    {
    }
}

namespace Ice.Parsing
{
    internal static class Placeholder
    {
    }
}
