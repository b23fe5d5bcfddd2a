using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ServiceModel;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Ice.Common.BusinessObjectInfo;
using Ice;
using Ice.Bpm;
using Erp;
using Erp.Tablesets;


#pragma warning disable CS1591
namespace Erp.Contracts {
	[ServiceContractAttribute(Namespace="Erp:BO:MXTaxRegime")]
    [UseIceSurrogateAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.500.0")]
	public interface MXTaxRegimeSvcContract : IDisposable {
		[OperationContractAttribute(Name="UpdateOldDefaultRow")]
		[FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
		void UpdateOldDefaultRow(string oldDefaultRow, ref Erp.Tablesets.MXTaxRegimeTableset ds);
		
		[OperationContractAttribute(Name="GetNewMXTaxRegime")]
		[FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
		void GetNewMXTaxRegime(ref Erp.Tablesets.MXTaxRegimeTableset ds);
		
		[OperationContractAttribute(Name="DeleteByID")]
		[FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
		void DeleteByID(string taxRegime);
		
		[OperationContractAttribute(Name="GetByID")]
		[FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
		Erp.Tablesets.MXTaxRegimeTableset GetByID(string taxRegime);
		
		[OperationContractAttribute(Name="GetList")]
		[FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
		Erp.Tablesets.MXTaxRegimeListTableset GetList(string whereClause, int pageSize, int absolutePage, out bool morePages);
		
		[OperationContractAttribute(Name="GetRows")]
		[FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
		Erp.Tablesets.MXTaxRegimeTableset GetRows(string whereClauseMXTaxRegime, int pageSize, int absolutePage, out bool morePages);
		
		[OperationContractAttribute(Name="GetBySysRowID")]
		[FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
		Erp.Tablesets.MXTaxRegimeTableset GetBySysRowID(System.Guid id);
		
		[OperationContractAttribute(Name="GetBySysRowIDs")]
		[FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
		Erp.Tablesets.MXTaxRegimeTableset GetBySysRowIDs(List<System.Guid> ids);
		
		[OperationContractAttribute(Name="Update")]
		[FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
		[NonExportableAttribute()]
		void Update(ref Erp.Tablesets.MXTaxRegimeTableset ds);
		
		[OperationContractAttribute(Name="UpdateExt")]
		[FaultContractAttribute(typeof(Ice.Common.EpicorFaultDetail))]
		Ice.BOUpdErrorTableset UpdateExt(ref Erp.Tablesets.UpdExtMXTaxRegimeTableset ds, bool continueProcessingOnError, bool rollbackParentOnChildError, out bool errorsOccurred);
}
}
#pragma warning restore CS1591
