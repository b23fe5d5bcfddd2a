namespace Erp.Proxy.BO
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using Ice;
    using Ice.Lib;
    using Ice.Lib.Framework;
    using Ice.Lib.ExtendedProperties;
    using Ice.Contracts;
    using Ice.Proxy;
    using Ice.Services;
    using Ice.Parsing;
    using Ice.Bpm;

    /// <summary>
    /// BO.MXTaxRegime implementation
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ServiceGenerator", "3.2.500.0")]
    [System.Diagnostics.DebuggerNonUserCode()]
    public class MXTaxRegimeImpl : Epicor.ServiceModel.Channels.ImplBase<Erp.Contracts.MXTaxRegimeSvcContract>
    {
        
        /// <summary>
        /// Initialize the service
        /// </summary>
        /// <param name="binding">The binding used by the service</param>
        /// <param name="targetUri">The URI of the service</param>
        /// <param name="identity">The identity of the service.  If omitted, identity will be inferred from URI</param>
        public MXTaxRegimeImpl(System.ServiceModel.Channels.Binding binding, System.Uri targetUri,  System.ServiceModel.EndpointIdentity identity = null) : 
                base(binding, targetUri, identity)
        {
        }
        
        /// <summary>
        /// Initialize the service with client credentials.  This is used by
        /// service callbacks.
        /// </summary>
        /// <param name="binding">The binding used by the service</param>
        /// <param name="targetUri">The URI of the service</param>
        /// <param name="cred">The credentials used to authenticate the caller on callback</param>
        /// <param name="identity">The identity of the service.  If omitted, identity will be inferred from URI</param>
        public MXTaxRegimeImpl(System.ServiceModel.Channels.Binding binding, System.Uri targetUri, System.ServiceModel.Description.ClientCredentials cred, System.ServiceModel.EndpointIdentity identity = null) : 
                base(binding, targetUri, cred, identity)
        {
        }
        
        /// <summary>
        /// Initialize the service with specific service endpoint and client credentials.  This is used by
        /// service callbacks.
        /// </summary>
        /// <param name="address">The address of the service</param>
        /// <param name="binding">The binding used by the service</param>
        /// <param name="credentials">The credentials used to authenticate the caller on callback</param>
        /// <param name="useCachedChannel">Use an existing channel if available (based on same address, binding and credentials</param>
        /// <remarks>This overload is used by callbacks that are initiated by a special OOTB service started using an
        /// alternative endpoint.  The endpoint used in this constructor will be that of the special OOTB service.
        /// The address for this impl is required because the identity used for the new channel is based on the client
        /// credential information, not the target URI.</remarks>
        public MXTaxRegimeImpl(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding, System.ServiceModel.Description.ClientCredentials credentials, bool useCachedChannel) : 
                base(address, binding, credentials, useCachedChannel)
        {
        }
        
        /// <summary>
        /// Update/Insert the current default record
        /// </summary>
        /// <param name="oldDefaultRow">TaxRegime of the old default row</param>
        /// <param name="ds">Tableset with current default record</param>
        public void UpdateOldDefaultRow(string oldDefaultRow, Erp.BO.MXTaxRegimeDataSet ds)
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                this.AddTraceParam("oldDefaultRow", "System.String", "", oldDefaultRow);
                this.AddTraceParam("ds", "Erp.BO.MXTaxRegimeDataSet", "ref", Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level < System.Diagnostics.TraceLevel.Info ? ds.Clone() : ds.Copy());
            }
            Erp.Tablesets.MXTaxRegimeTableset tablesetds = new Erp.Tablesets.MXTaxRegimeTableset();
            // Marshals the dataset to the tableset
            Ice.DatasetAdapter.Copy(ds, tablesetds, true);
            this.RetryCount = this.OperationRetryCount;
            for (; (this.RetryCount >= 0); this.RetryCount = this.HandlePrepareForRetry())
            {
                try
                {
                    this.HandleContractBeforeCall().UpdateOldDefaultRow(oldDefaultRow, ref tablesetds);
                    // Retry the call when requested
                    if (this.HandleContractAfterCall(true)==false)
                    {
                        continue;
                    }
                    // Marshals the tableset to the dataset
                    if ((tablesetds != null))
                    {
                        Ice.DatasetAdapter.Copy(tablesetds, ds);
                    }
                    if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                    {
                        this.AddTraceReturnValue("ds", "Erp.Tablesets.MXTaxRegimeTableset", "out", ds.Copy());
                    }
                    // Exit the loop since no exception was thrown
                    return;
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex, ds))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("UpdateOldDefaultRow", "System.Void", true);
                }
            }
        }
        
        /// <summary>
        /// Returns a new row.
        /// </summary>
        /// <param name="ds">Tableset with a new row.</param>
        public void GetNewMXTaxRegime(Erp.BO.MXTaxRegimeDataSet ds)
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                this.AddTraceParam("ds", "Erp.BO.MXTaxRegimeDataSet", "ref", Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level < System.Diagnostics.TraceLevel.Info ? ds.Clone() : ds.Copy());
            }
            Erp.Tablesets.MXTaxRegimeTableset tablesetds = new Erp.Tablesets.MXTaxRegimeTableset();
            // Marshals the dataset to the tableset
            Ice.DatasetAdapter.Copy(ds, tablesetds, true);
            this.RetryCount = this.OperationRetryCount;
            for (; (this.RetryCount >= 0); this.RetryCount = this.HandlePrepareForRetry())
            {
                try
                {
                    this.HandleContractBeforeCall().GetNewMXTaxRegime(ref tablesetds);
                    // Retry the call when requested
                    if (this.HandleContractAfterCall(true)==false)
                    {
                        continue;
                    }
                    // Marshals the tableset to the dataset
                    if ((tablesetds != null))
                    {
                        Ice.DatasetAdapter.Copy(tablesetds, ds);
                    }
                    if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                    {
                        this.AddTraceReturnValue("ds", "Erp.Tablesets.MXTaxRegimeTableset", "out", ds.Copy());
                    }
                    // Exit the loop since no exception was thrown
                    return;
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex, ds))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("GetNewMXTaxRegime", "System.Void", true);
                }
            }
        }
        
        /// <summary>
        /// Deletes a row of data using the supplied keys.
        /// </summary>
        /// <param name="taxRegime">Desc: TaxRegime   Required: True   Allow empty value: False</param>
        public void DeleteByID(string taxRegime)
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                this.AddTraceParam("taxRegime", "System.String", "", taxRegime);
            }
            this.RetryCount = this.OperationRetryCount;
            for (; (this.RetryCount >= 0); this.RetryCount = this.HandlePrepareForRetry())
            {
                try
                {
                    this.HandleContractBeforeCall().DeleteByID(taxRegime);
                    // Retry the call when requested
                    if (this.HandleContractAfterCall(true)==false)
                    {
                        continue;
                    }
                    // Exit the loop since no exception was thrown
                    return;
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("DeleteByID", "System.Void", true);
                }
            }
        }
        
        /// <summary>
        /// Gets the row the represents the supplied keys.
        /// </summary>
        /// <param name="taxRegime">Desc: TaxRegime   Required: True   Allow empty value: False</param>
        public Erp.BO.MXTaxRegimeDataSet GetByID(string taxRegime)
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                this.AddTraceParam("taxRegime", "System.String", "", taxRegime);
            }
            Erp.BO.MXTaxRegimeDataSet returnDS = new Erp.BO.MXTaxRegimeDataSet();
            this.RetryCount = this.OperationRetryCount;
            for (; (this.RetryCount >= 0); this.RetryCount = this.HandlePrepareForRetry())
            {
                try
                {
                    Erp.Tablesets.MXTaxRegimeTableset returnTableset = this.HandleContractBeforeCall().GetByID(taxRegime);
                    // Retry the call when requested
                    if (this.HandleContractAfterCall(true)==false)
                    {
                        continue;
                    }
                    // Marshals the tableset to the dataset
                    if ((returnTableset != null))
                    {
                        Ice.DatasetAdapter.Copy(returnTableset, returnDS);
                    }
                    if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                    {
                        this.AddTraceReturnValue("returnDS", "Erp.BO.MXTaxRegimeDataSet", "", returnDS.Copy());
                    }
                    // Exit the loop since no exception was thrown
                    return returnDS;
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("GetByID", "Erp.Tablesets.MXTaxRegimeTableset", true);
                }
            }
            return returnDS;
        }
        
        /// <summary>
        /// Returns a filtered list of records.
        /// </summary>
        /// <param name="whereClause">Desc: whereClause   Required: False   Allow empty value: True</param>
        /// <param name="pageSize">Desc: pageSize   Required: False   Allow empty value: False</param>
        /// <param name="absolutePage">Desc: absolutePage   Required: False   Allow empty value: False</param>
        /// <param name="morePages">Desc: morePages   Required: False   Allow empty value: False</param>
        public Erp.BO.MXTaxRegimeListDataSet GetList(string whereClause, int pageSize, int absolutePage, out bool morePages)
        {
            morePages = default(bool);
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                this.AddTraceParam("whereClause", "System.String", "", whereClause);
                this.AddTraceParam("pageSize", "System.Int32", "", pageSize);
                this.AddTraceParam("absolutePage", "System.Int32", "", absolutePage);
                this.AddTraceParam("morePages", "System.Boolean", "out", morePages);
            }
            Erp.BO.MXTaxRegimeListDataSet returnDS = new Erp.BO.MXTaxRegimeListDataSet();
            this.RetryCount = this.OperationRetryCount;
            for (; (this.RetryCount >= 0); this.RetryCount = this.HandlePrepareForRetry())
            {
                try
                {
                    Erp.Tablesets.MXTaxRegimeListTableset returnTableset = this.HandleContractBeforeCall().GetList(whereClause, pageSize, absolutePage, out morePages);
                    // Retry the call when requested
                    if (this.HandleContractAfterCall(true)==false)
                    {
                        continue;
                    }
                    // Marshals the tableset to the dataset
                    if ((returnTableset != null))
                    {
                        Ice.DatasetAdapter.Copy(returnTableset, returnDS);
                    }
                    if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                    {
                        this.AddTraceReturnValue("returnDS", "Erp.BO.MXTaxRegimeListDataSet", "", returnDS.Copy());
                        this.AddTraceReturnValue("morePages", "System.Boolean", "out", morePages);
                    }
                    // Exit the loop since no exception was thrown
                    return returnDS;
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("GetList", "Erp.Tablesets.MXTaxRegimeListTableset", true);
                }
            }
            return returnDS;
        }
        
        /// <summary>
        /// Gets rows of data using the supplied "where clause".
        /// </summary>
        /// <param name="whereClauseMXTaxRegime">Desc: whereClauseMXTaxRegime   Required: False   Allow empty value: False</param>
        /// <param name="pageSize">Desc: pageSize   Required: False   Allow empty value: False</param>
        /// <param name="absolutePage">Desc: absolutePage   Required: False   Allow empty value: False</param>
        /// <param name="morePages">Desc: morePages   Required: False   Allow empty value: False</param>
        public Erp.BO.MXTaxRegimeDataSet GetRows(string whereClauseMXTaxRegime, int pageSize, int absolutePage, out bool morePages)
        {
            morePages = default(bool);
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                this.AddTraceParam("whereClauseMXTaxRegime", "System.String", "", whereClauseMXTaxRegime);
                this.AddTraceParam("pageSize", "System.Int32", "", pageSize);
                this.AddTraceParam("absolutePage", "System.Int32", "", absolutePage);
                this.AddTraceParam("morePages", "System.Boolean", "out", morePages);
            }
            Erp.BO.MXTaxRegimeDataSet returnDS = new Erp.BO.MXTaxRegimeDataSet();
            this.RetryCount = this.OperationRetryCount;
            for (; (this.RetryCount >= 0); this.RetryCount = this.HandlePrepareForRetry())
            {
                try
                {
                    Erp.Tablesets.MXTaxRegimeTableset returnTableset = this.HandleContractBeforeCall().GetRows(whereClauseMXTaxRegime, pageSize, absolutePage, out morePages);
                    // Retry the call when requested
                    if (this.HandleContractAfterCall(true)==false)
                    {
                        continue;
                    }
                    // Marshals the tableset to the dataset
                    if ((returnTableset != null))
                    {
                        Ice.DatasetAdapter.Copy(returnTableset, returnDS);
                    }
                    if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                    {
                        this.AddTraceReturnValue("returnDS", "Erp.BO.MXTaxRegimeDataSet", "", returnDS.Copy());
                        this.AddTraceReturnValue("morePages", "System.Boolean", "out", morePages);
                    }
                    // Exit the loop since no exception was thrown
                    return returnDS;
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("GetRows", "Erp.Tablesets.MXTaxRegimeTableset", true);
                }
            }
            return returnDS;
        }
        
        /// <summary>
        /// Gets the row for the specified system row ID.
        /// </summary>
        /// <param name="id">Desc: id   Required: True   Allow empty value: False</param>
        public Erp.BO.MXTaxRegimeDataSet GetBySysRowID(System.Guid id)
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                this.AddTraceParam("id", "System.Guid", "", id);
            }
            Erp.BO.MXTaxRegimeDataSet returnDS = new Erp.BO.MXTaxRegimeDataSet();
            this.RetryCount = this.OperationRetryCount;
            for (; (this.RetryCount >= 0); this.RetryCount = this.HandlePrepareForRetry())
            {
                try
                {
                    Erp.Tablesets.MXTaxRegimeTableset returnTableset = this.HandleContractBeforeCall().GetBySysRowID(id);
                    // Retry the call when requested
                    if (this.HandleContractAfterCall(true)==false)
                    {
                        continue;
                    }
                    // Marshals the tableset to the dataset
                    if ((returnTableset != null))
                    {
                        Ice.DatasetAdapter.Copy(returnTableset, returnDS);
                    }
                    if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                    {
                        this.AddTraceReturnValue("returnDS", "Erp.BO.MXTaxRegimeDataSet", "", returnDS.Copy());
                    }
                    // Exit the loop since no exception was thrown
                    return returnDS;
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("GetBySysRowID", "Erp.Tablesets.MXTaxRegimeTableset", true);
                }
            }
            return returnDS;
        }
        
        /// <summary>
        /// Gets a read-only row for the specified system row ID's.
        /// </summary>
        /// <param name="ids">Desc: ids   Required: False   Allow empty value: False</param>
        public Erp.BO.MXTaxRegimeDataSet GetBySysRowIDs(System.Collections.Generic.List<System.Guid> ids)
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                this.AddTraceParam("ids", "System.Collections.Generic.List<System.Guid>", "", ids);
            }
            Erp.BO.MXTaxRegimeDataSet returnDS = new Erp.BO.MXTaxRegimeDataSet();
            this.RetryCount = this.OperationRetryCount;
            for (; (this.RetryCount >= 0); this.RetryCount = this.HandlePrepareForRetry())
            {
                try
                {
                    Erp.Tablesets.MXTaxRegimeTableset returnTableset = this.HandleContractBeforeCall().GetBySysRowIDs(ids);
                    // Retry the call when requested
                    if (this.HandleContractAfterCall(true)==false)
                    {
                        continue;
                    }
                    // Marshals the tableset to the dataset
                    if ((returnTableset != null))
                    {
                        Ice.DatasetAdapter.Copy(returnTableset, returnDS);
                    }
                    if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                    {
                        this.AddTraceReturnValue("returnDS", "Erp.BO.MXTaxRegimeDataSet", "", returnDS.Copy());
                    }
                    // Exit the loop since no exception was thrown
                    return returnDS;
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("GetBySysRowIDs", "Erp.Tablesets.MXTaxRegimeTableset", true);
                }
            }
            return returnDS;
        }
        
        /// <summary>
        /// Update method
        /// </summary>
        /// <param name="ds">ds</param>
        public void Update(Erp.BO.MXTaxRegimeDataSet ds)
        {
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                this.AddTraceParam("ds", "Erp.BO.MXTaxRegimeDataSet", "ref", Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level < System.Diagnostics.TraceLevel.Info ? ds.Clone() : ds.Copy());
            }
            Erp.Tablesets.MXTaxRegimeTableset tablesetds = new Erp.Tablesets.MXTaxRegimeTableset();
            // Marshals the dataset to the tableset
            Ice.DatasetAdapter.Copy(ds, tablesetds, true);
            this.RetryCount = this.OperationRetryCount;
            for (; (this.RetryCount >= 0); this.RetryCount = this.HandlePrepareForRetry())
            {
                try
                {
                    this.HandleContractBeforeCall().Update(ref tablesetds);
                    // Retry the call when requested
                    if (this.HandleContractAfterCall(true)==false)
                    {
                        continue;
                    }
                    // Marshals the tableset to the dataset
                    if ((tablesetds != null))
                    {
                        Ice.DatasetAdapter.Copy(tablesetds, ds);
                    }
                    if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                    {
                        this.AddTraceReturnValue("ds", "Erp.Tablesets.MXTaxRegimeTableset", "out", ds.Copy());
                    }
                    // Exit the loop since no exception was thrown
                    return;
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex, ds))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("Update", "System.Void", true);
                }
            }
        }
        
        /// <summary>
        /// Update using an Assembly.MethodName.  The dataset is exteneded to contain the fields required in the method
        /// so that the user can set parameter values on the client.  These methods do save the entire dataset
        /// but set the values in the dataset from the extended tableset at the appropriate point in the method.
        /// </summary>
        /// <param name="ds">The dataset to save.</param>
        /// <param name="continueProcessingOnError">If false Stops processing at first BO error. If true processes all request records and returns all errors.</param>
        /// <param name="rollbackParentOnChildError">If false and continueProcessingOnError parm=true then when a Child BO generates an error, the parent processing continues. If true when a Child BO generates an error, the Parent BO and previously successfully processed Children records are rolled back and no data is saved.</param>
        /// <param name="errorsOccurred">Indicates if errors occurred while processing this batch. It can be true in two cases. 1. ContinueProcessingOnError parameter is set to false and the BO returned at least one error. 2. There were other problems, not BO errors.</param>
        /// <returns>Ice.BOUpdErrorDataSet</returns>
        public Ice.BOUpdErrorDataSet UpdateExt(Erp.BO.UpdExtMXTaxRegimeDataSet ds, bool continueProcessingOnError, bool rollbackParentOnChildError, out bool errorsOccurred)
        {
            errorsOccurred = default(bool);
            this.HandleContractInitCall(true);
            if ((Ice.Diagnostics.DataTracer.TraceVerbose == true))
            {
                this.AddTraceParam("ds", "Erp.BO.UpdExtMXTaxRegimeDataSet", "ref", Ice.Diagnostics.DataTracer.TraceDataSetsSwitch.Level < System.Diagnostics.TraceLevel.Info ? ds.Clone() : ds.Copy());
                this.AddTraceParam("continueProcessingOnError", "System.Boolean", "", continueProcessingOnError);
                this.AddTraceParam("rollbackParentOnChildError", "System.Boolean", "", rollbackParentOnChildError);
                this.AddTraceParam("errorsOccurred", "System.Boolean", "out", errorsOccurred);
            }
            Ice.BOUpdErrorDataSet returnDS = new Ice.BOUpdErrorDataSet();
            Erp.Tablesets.UpdExtMXTaxRegimeTableset tablesetds = new Erp.Tablesets.UpdExtMXTaxRegimeTableset();
            // Marshals the dataset to the tableset
            Ice.DatasetAdapter.CopySparsely(ds, tablesetds);
            this.RetryCount = this.OperationRetryCount;
            for (; (this.RetryCount >= 0); this.RetryCount = this.HandlePrepareForRetry())
            {
                try
                {
                    Ice.BOUpdErrorTableset returnTableset = this.HandleContractBeforeCall().UpdateExt(ref tablesetds, continueProcessingOnError, rollbackParentOnChildError, out errorsOccurred);
                    // Retry the call when requested
                    if (this.HandleContractAfterCall(true)==false)
                    {
                        continue;
                    }
                    // Marshals the tableset to the dataset
                    if ((returnTableset != null))
                    {
                        Ice.DatasetAdapter.Copy(returnTableset, returnDS);
                    }
                    // Marshals the tableset to the dataset
                    if ((tablesetds != null))
                    {
                        Ice.DatasetAdapter.CopySparsely(tablesetds, ds);
                    }
                    if (((Ice.Diagnostics.DataTracer.TraceVerbose == true) 
                                && (Ice.Diagnostics.DataTracer.ReturnDataVerbose == true)))
                    {
                        this.AddTraceReturnValue("returnDS", "BOUpdErrorDataSet", "", returnDS.Copy());
                        this.AddTraceReturnValue("errorsOccurred", "System.Boolean", "out", errorsOccurred);
                        this.AddTraceReturnValue("ds", "Erp.Tablesets.UpdExtMXTaxRegimeTableset", "out", ds.Copy());
                    }
                    // Exit the loop since no exception was thrown
                    return returnDS;
                }
                catch (System.Exception ex)
                {
                    if (this.ShouldRethrowNonRetryableException(ex, ds))
                    {
                        throw;
                    }
                }
                finally
                {
                    this.HandleContractFinally("UpdateExt", "Ice.BOUpdErrorTableset", true);
                }
            }
            return returnDS;
        }
    }
}
