/*
 * Calls a remote SOAP service whose address comes from the application-scoped setting on
 * Settings.Default, and exposes each remote operation in three forms. A blocking method hands its
 * arguments to Invoke and casts the first element of the result array. An Async overload pair
 * starts the same call through InvokeAsync, and a private handler turns the library's
 * InvokeCompletedEventArgs into a typed completed event. Most operations send two strings and get
 * back a CascadingDropDownNameValue array; DownloadData and UploadData exchange strings, and two
 * upload operations send a DataSet. The Url and UseDefaultCredentials wrappers share the
 * useDefaultCredentialsSetExplicitly flag, which lets the process's default credentials be
 * switched on automatically for a local high-port service and switched off again when the URL
 * later moves away.
 */
namespace LORVAVIA.localhost
{
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Name="DropdownWebServiceSoap", Namespace="http://tempuri.org/")]
    public class DropdownWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for BindCountrydropdownAsync. It stays null until the first async
        /// call creates it, and that one delegate is then reused for every later
        /// BindCountrydropdown call on this instance.
        /// </summary>
        private System.Threading.SendOrPostCallback BindCountrydropdownOperationCompleted;
        
        /// <summary>
        /// Holds the callback for BindStatedropdown, created lazily in the same way; every
        /// *OperationCompleted field below follows this pattern for its own operation.
        /// </summary>
        private System.Threading.SendOrPostCallback BindStatedropdownOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindRegiondropdownOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindVillageOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindFarmerVillageOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindSHGOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindRsetidropdownOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindCoursedropdownOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindInt_DistdropdownOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindInt_BlockdropdownOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindUserdropdownOperationCompleted;
        
        private System.Threading.SendOrPostCallback bindAKM_dropdownOperationCompleted;
        
        private System.Threading.SendOrPostCallback bindAKMWorksheet_dropdownOperationCompleted;
        
        private System.Threading.SendOrPostCallback bindAKMVedio_dropdownOperationCompleted;
        
        private System.Threading.SendOrPostCallback bindAKM_MemVedio_dropdownOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindRegionClusterdropdownOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindNewVillageOperationCompleted;
        
        private System.Threading.SendOrPostCallback bindVOs_dropdownOperationCompleted;
        
        private System.Threading.SendOrPostCallback bindMECs_dropdownOperationCompleted;
        
        private System.Threading.SendOrPostCallback bindCLFs_dropdownOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindZoneListDropdownOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindZoneListDropdownOfBlockOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindMECDropdownOfZoneDistCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindCameraManDropdownOperationCompleted;
        
        /// <summary>
        /// Callback for DownloadData. This operation returns a plain string rather than a dropdown
        /// array, so its handler wraps a string result.
        /// </summary>
        private System.Threading.SendOrPostCallback DownloadDataOperationCompleted;
        
        /// <summary>
        /// Callback for UploadData, whose request carries a single string instead of the two-string
        /// pair used by the dropdown operations.
        /// </summary>
        private System.Threading.SendOrPostCallback UploadDataOperationCompleted;
        
        /// <summary>
        /// Callback for UploadData_DataTable, the first of two operations whose request argument is
        /// a System.Data.DataSet rather than strings.
        /// </summary>
        private System.Threading.SendOrPostCallback UploadData_DataTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindBudgetUserdropdownOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindUserTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindRegiondropdown_BatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindCategorydropdownOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindSubCategorydropdownOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindPracticedropdownOperationCompleted;
        
        /// <summary>
        /// Callback for UploadLITE_Data, the second DataSet-sending operation. It is built and used
        /// exactly like the others.
        /// </summary>
        private System.Threading.SendOrPostCallback UploadLITE_DataOperationCompleted;
        
        /// <summary>
        /// Holds false only when the constructor itself switched UseDefaultCredentials on because
        /// the URL was local. Any write through the UseDefaultCredentials wrapper sets it to true,
        /// and the Url setter reads it to decide whether it may undo that automatic choice.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public DropdownWebService() {
            // This assignment runs through the Url wrapper below rather than straight into
            // base.Url, so even here the old-versus-new local check runs before the value is
            // stored. The value is whatever the application-scoped setting resolves to at run
            // time, which a config file can override.
            this.Url = global::LORVAVIA.Properties.Settings.Default.LORVAVIA_localhost_DropdownWebService;
            // A URL counts as local when its host is localhost and its port is 1024 or higher. For
            // example, localhost on port 8080 takes this branch, while localhost on the default
            // HTTP port 80 goes to the else branch.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // This goes through the wrapper property, which also sets
                // useDefaultCredentialsSetExplicitly to true. The next line must follow it to undo
                // that side effect.
                this.UseDefaultCredentials = true;
                // Resetting the flag marks the credentials as chosen automatically rather than by
                // a caller. A later change of Url to a non-local host can then turn them off
                // again.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a non-local URL the credentials keep the base default, and the flag is set
                // to true. As a result the Url setter never changes UseDefaultCredentials on its
                // own for this instance.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Hides base.Url so that changing the endpoint can withdraw credentials that were enabled
        /// only because the previous endpoint was local.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // All three tests must pass. The old URL, still in base.Url because the store
                // comes last, must be local; the credentials must have been set automatically; and
                // the new value must not be local. Because && short-circuits, the new value is
                // parsed only when the first two tests pass, so a malformed value can throw
                // UriFormatException here only in that case.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Writes the base property directly, bypassing the wrapper, so the flag stays
                    // false. Moving back to a local URL later does not turn credentials on again,
                    // because only the constructor does that.
                    base.UseDefaultCredentials = false;
                }
                // The store comes after the check because the check needs the previous value that
                // base.Url still holds.
                base.Url = value;
            }
        }
        
        /// <summary>
        /// Hides the base property so that a caller's choice can be recorded and respected by the
        /// Url setter.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                // Any write counts as explicit, even one that repeats the current value. From then
                // on the Url setter leaves credentials alone for the rest of this instance's life.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event BindCountrydropdownCompletedEventHandler BindCountrydropdownCompleted;
        
        /// <remarks/>
        public event BindStatedropdownCompletedEventHandler BindStatedropdownCompleted;
        
        /// <remarks/>
        public event BindRegiondropdownCompletedEventHandler BindRegiondropdownCompleted;
        
        /// <remarks/>
        public event BindVillageCompletedEventHandler BindVillageCompleted;
        
        /// <remarks/>
        public event BindFarmerVillageCompletedEventHandler BindFarmerVillageCompleted;
        
        /// <remarks/>
        public event BindSHGCompletedEventHandler BindSHGCompleted;
        
        /// <remarks/>
        public event BindRsetidropdownCompletedEventHandler BindRsetidropdownCompleted;
        
        /// <remarks/>
        public event BindCoursedropdownCompletedEventHandler BindCoursedropdownCompleted;
        
        /// <remarks/>
        public event BindInt_DistdropdownCompletedEventHandler BindInt_DistdropdownCompleted;
        
        /// <remarks/>
        public event BindInt_BlockdropdownCompletedEventHandler BindInt_BlockdropdownCompleted;
        
        /// <remarks/>
        public event BindUserdropdownCompletedEventHandler BindUserdropdownCompleted;
        
        /// <remarks/>
        public event bindAKM_dropdownCompletedEventHandler bindAKM_dropdownCompleted;
        
        /// <remarks/>
        public event bindAKMWorksheet_dropdownCompletedEventHandler bindAKMWorksheet_dropdownCompleted;
        
        /// <remarks/>
        public event bindAKMVedio_dropdownCompletedEventHandler bindAKMVedio_dropdownCompleted;
        
        /// <remarks/>
        public event bindAKM_MemVedio_dropdownCompletedEventHandler bindAKM_MemVedio_dropdownCompleted;
        
        /// <remarks/>
        public event BindRegionClusterdropdownCompletedEventHandler BindRegionClusterdropdownCompleted;
        
        /// <remarks/>
        public event BindNewVillageCompletedEventHandler BindNewVillageCompleted;
        
        /// <remarks/>
        public event bindVOs_dropdownCompletedEventHandler bindVOs_dropdownCompleted;
        
        /// <remarks/>
        public event bindMECs_dropdownCompletedEventHandler bindMECs_dropdownCompleted;
        
        /// <remarks/>
        public event bindCLFs_dropdownCompletedEventHandler bindCLFs_dropdownCompleted;
        
        /// <remarks/>
        public event BindZoneListDropdownCompletedEventHandler BindZoneListDropdownCompleted;
        
        /// <remarks/>
        public event BindZoneListDropdownOfBlockCompletedEventHandler BindZoneListDropdownOfBlockCompleted;
        
        /// <remarks/>
        public event BindMECDropdownOfZoneDistCodeCompletedEventHandler BindMECDropdownOfZoneDistCodeCompleted;
        
        /// <remarks/>
        public event BindCameraManDropdownCompletedEventHandler BindCameraManDropdownCompleted;
        
        /// <remarks/>
        public event DownloadDataCompletedEventHandler DownloadDataCompleted;
        
        /// <remarks/>
        public event UploadDataCompletedEventHandler UploadDataCompleted;
        
        /// <remarks/>
        public event UploadData_DataTableCompletedEventHandler UploadData_DataTableCompleted;
        
        /// <remarks/>
        public event BindBudgetUserdropdownCompletedEventHandler BindBudgetUserdropdownCompleted;
        
        /// <remarks/>
        public event BindUserTypeCompletedEventHandler BindUserTypeCompleted;
        
        /// <remarks/>
        public event BindRegiondropdown_BatchCompletedEventHandler BindRegiondropdown_BatchCompleted;
        
        /// <remarks/>
        public event BindCategorydropdownCompletedEventHandler BindCategorydropdownCompleted;
        
        /// <remarks/>
        public event BindSubCategorydropdownCompletedEventHandler BindSubCategorydropdownCompleted;
        
        /// <remarks/>
        public event BindPracticedropdownCompletedEventHandler BindPracticedropdownCompleted;
        
        /// <remarks/>
        public event UploadLITE_DataCompletedEventHandler UploadLITE_DataCompleted;
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BindCountrydropdown", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] BindCountrydropdown(string knownCategoryValues, string category) {
            // Invoke looks the operation up by this method name among the SOAP-attributed members
            // of the class and serializes the array by position. The array must therefore list
            // knownCategoryValues before category. A fault reported by the server is raised as an
            // exception from Invoke, not returned as a value.
            object[] results = this.Invoke("BindCountrydropdown", new object[] {
                        knownCategoryValues,
                        category});
            // The wrapped response has one return part, so results[0] holds the whole array. If
            // that element is null, the cast yields null rather than throwing, so callers should
            // allow for a null result as well as an empty array.
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void BindCountrydropdownAsync(string knownCategoryValues, string category) {
            // Passing null as userState means the completed event carries a null UserState. That
            // leaves the subscriber nothing to tell overlapping BindCountrydropdown calls apart.
            this.BindCountrydropdownAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void BindCountrydropdownAsync(string knownCategoryValues, string category, object userState) {
            // The callback is created the first time this overload runs and stored in the field.
            // Later calls reuse that delegate instead of allocating a new one per call.
            if ((this.BindCountrydropdownOperationCompleted == null)) {
                this.BindCountrydropdownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindCountrydropdownOperationCompleted);
            }
            // Returns at once without waiting for the reply. The completion is posted through the
            // synchronization context that was current at this call, so in a UI application the
            // event handler runs back on the calling thread.
            this.InvokeAsync("BindCountrydropdown", new object[] {
                        knownCategoryValues,
                        category}, this.BindCountrydropdownOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion state as a plain object and casts it without checking. This
        /// relies on the base class handing its posted callbacks an InvokeCompletedEventArgs.
        /// </summary>
        private void OnBindCountrydropdownOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped silently, including any error, and nothing
            // is thrown to the caller.
            if ((this.BindCountrydropdownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied over unchanged. A failed or
                // cancelled call still raises the event, so the subscriber must check Error and
                // Cancelled before using the result.
                this.BindCountrydropdownCompleted(this, new BindCountrydropdownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BindStatedropdown", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] BindStatedropdown(string knownCategoryValues, string category) {
            // Same positional contract as BindCountrydropdown. The string passed to Invoke must
            // stay equal to this method's own name, or the library cannot find the operation's
            // SOAP metadata.
            object[] results = this.Invoke("BindStatedropdown", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void BindStatedropdownAsync(string knownCategoryValues, string category) {
            // This convenience overload just supplies a null userState and delegates to the
            // three-argument form.
            this.BindStatedropdownAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void BindStatedropdownAsync(string knownCategoryValues, string category, object userState) {
            // The lazy creation is not guarded by a lock. Two threads starting their first
            // BindStatedropdownAsync together may each create a delegate; both point at the same
            // handler.
            if ((this.BindStatedropdownOperationCompleted == null)) {
                this.BindStatedropdownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindStatedropdownOperationCompleted);
            }
            // The userState given here is returned unchanged in the completed event args, and it
            // is also the key that CancelAsync uses to pick this pending call.
            this.InvokeAsync("BindStatedropdown", new object[] {
                        knownCategoryValues,
                        category}, this.BindStatedropdownOperationCompleted, userState);
        }
        
        private void OnBindStatedropdownOperationCompleted(object arg) {
            // The event is read once for the null test and again to raise it, so the result
            // reaches whatever handlers are attached at the moment of completion.
            if ((this.BindStatedropdownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BindStatedropdownCompleted(this, new BindStatedropdownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BindRegiondropdown", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] BindRegiondropdown(string knownCategoryValues, string category) {
            // Sends the two strings in the order knownCategoryValues, category. Swapping the array
            // elements would swap the values the server receives, because they are matched by
            // position.
            object[] results = this.Invoke("BindRegiondropdown", new object[] {
                        knownCategoryValues,
                        category});
            // The cast is to CascadingDropDownNameValue[]; a reply whose first part deserialized
            // to a different type would throw InvalidCastException here.
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void BindRegiondropdownAsync(string knownCategoryValues, string category) {
            this.BindRegiondropdownAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void BindRegiondropdownAsync(string knownCategoryValues, string category, object userState) {
            // The first call on this instance wires the field to
            // OnBindRegiondropdownOperationCompleted, and later calls reuse it.
            if ((this.BindRegiondropdownOperationCompleted == null)) {
                this.BindRegiondropdownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindRegiondropdownOperationCompleted);
            }
            this.InvokeAsync("BindRegiondropdown", new object[] {
                        knownCategoryValues,
                        category}, this.BindRegiondropdownOperationCompleted, userState);
        }
        
        private void OnBindRegiondropdownOperationCompleted(object arg) {
            // Handlers attached after the call started still receive the completion, because
            // subscription is checked here at completion time rather than when the call begins.
            if ((this.BindRegiondropdownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BindRegiondropdownCompleted(this, new BindRegiondropdownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BindVillage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] BindVillage(string knownCategoryValues, string category) {
            // Blocks the calling thread until the BindVillage reply arrives or the request fails.
            object[] results = this.Invoke("BindVillage", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void BindVillageAsync(string knownCategoryValues, string category) {
            // Delegates with a null userState, so callers who need to match replies to requests
            // should use the three-argument overload.
            this.BindVillageAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void BindVillageAsync(string knownCategoryValues, string category, object userState) {
            // Lazy setup of the BindVillage callback. After the first async call the field is
            // non-null for the lifetime of the instance.
            if ((this.BindVillageOperationCompleted == null)) {
                this.BindVillageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindVillageOperationCompleted);
            }
            this.InvokeAsync("BindVillage", new object[] {
                        knownCategoryValues,
                        category}, this.BindVillageOperationCompleted, userState);
        }
        
        private void OnBindVillageOperationCompleted(object arg) {
            // If nobody listens to BindVillageCompleted, the reply is discarded once it arrives.
            if ((this.BindVillageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BindVillageCompleted(this, new BindVillageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BindFarmerVillage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] BindFarmerVillage(string knownCategoryValues, string category) {
            // BindFarmerVillage takes the same two strings as BindVillage but is a separate remote
            // operation with its own action name.
            object[] results = this.Invoke("BindFarmerVillage", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void BindFarmerVillageAsync(string knownCategoryValues, string category) {
            this.BindFarmerVillageAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void BindFarmerVillageAsync(string knownCategoryValues, string category, object userState) {
            // Its callback field is independent of BindVillage's, so the two operations can be
            // started together without their completions crossing.
            if ((this.BindFarmerVillageOperationCompleted == null)) {
                this.BindFarmerVillageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindFarmerVillageOperationCompleted);
            }
            this.InvokeAsync("BindFarmerVillage", new object[] {
                        knownCategoryValues,
                        category}, this.BindFarmerVillageOperationCompleted, userState);
        }
        
        private void OnBindFarmerVillageOperationCompleted(object arg) {
            // The typed args built below carry the raw Results array; how it is read is left to
            // BindFarmerVillageCompletedEventArgs.
            if ((this.BindFarmerVillageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BindFarmerVillageCompleted(this, new BindFarmerVillageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BindSHG", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] BindSHG(string knownCategoryValues, string category) {
            // Runs the BindSHG operation synchronously and returns its array. Network or SOAP
            // errors surface as exceptions from this call.
            object[] results = this.Invoke("BindSHG", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void BindSHGAsync(string knownCategoryValues, string category) {
            this.BindSHGAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void BindSHGAsync(string knownCategoryValues, string category, object userState) {
            // First use creates the delegate bound to OnBindSHGOperationCompleted; every later
            // BindSHGAsync passes that same delegate to InvokeAsync.
            if ((this.BindSHGOperationCompleted == null)) {
                this.BindSHGOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindSHGOperationCompleted);
            }
            this.InvokeAsync("BindSHG", new object[] {
                        knownCategoryValues,
                        category}, this.BindSHGOperationCompleted, userState);
        }
        
        private void OnBindSHGOperationCompleted(object arg) {
            // A missing subscriber means the error, if any, is never observed.
            if ((this.BindSHGCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BindSHGCompleted(this, new BindSHGCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BindRsetidropdown", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] BindRsetidropdown(string knownCategoryValues, string category) {
            // The BindRsetidropdown request is built from the same two strings. The server side
            // decides what knownCategoryValues must contain; this method forwards it untouched.
            object[] results = this.Invoke("BindRsetidropdown", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void BindRsetidropdownAsync(string knownCategoryValues, string category) {
            this.BindRsetidropdownAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void BindRsetidropdownAsync(string knownCategoryValues, string category, object userState) {
            // Same lazy initialisation, specific to BindRsetidropdown's callback.
            if ((this.BindRsetidropdownOperationCompleted == null)) {
                this.BindRsetidropdownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindRsetidropdownOperationCompleted);
            }
            this.InvokeAsync("BindRsetidropdown", new object[] {
                        knownCategoryValues,
                        category}, this.BindRsetidropdownOperationCompleted, userState);
        }
        
        private void OnBindRsetidropdownOperationCompleted(object arg) {
            // Dispatches to BindRsetidropdownCompleted only when at least one handler is attached.
            if ((this.BindRsetidropdownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BindRsetidropdownCompleted(this, new BindRsetidropdownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BindCoursedropdown", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] BindCoursedropdown(string knownCategoryValues, string category) {
            // Calls BindCoursedropdown and blocks for the reply; the returned array comes from the
            // first response part.
            object[] results = this.Invoke("BindCoursedropdown", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void BindCoursedropdownAsync(string knownCategoryValues, string category) {
            this.BindCoursedropdownAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void BindCoursedropdownAsync(string knownCategoryValues, string category, object userState) {
            // Creates the BindCoursedropdown callback on first async use only.
            if ((this.BindCoursedropdownOperationCompleted == null)) {
                this.BindCoursedropdownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindCoursedropdownOperationCompleted);
            }
            this.InvokeAsync("BindCoursedropdown", new object[] {
                        knownCategoryValues,
                        category}, this.BindCoursedropdownOperationCompleted, userState);
        }
        
        private void OnBindCoursedropdownOperationCompleted(object arg) {
            // Completion handling mirrors the other dropdown operations, wrapping the four fields
            // of the library args into BindCoursedropdownCompletedEventArgs.
            if ((this.BindCoursedropdownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BindCoursedropdownCompleted(this, new BindCoursedropdownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BindInt_Distdropdown", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] BindInt_Distdropdown(string knownCategoryValues, string category) {
            // BindInt_Distdropdown follows the shared two-string, one-array contract; its name is
            // kept exactly, underscore included, because Invoke looks it up as written.
            object[] results = this.Invoke("BindInt_Distdropdown", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void BindInt_DistdropdownAsync(string knownCategoryValues, string category) {
            this.BindInt_DistdropdownAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void BindInt_DistdropdownAsync(string knownCategoryValues, string category, object userState) {
            // The callback for this operation is created once and cached in
            // BindInt_DistdropdownOperationCompleted.
            if ((this.BindInt_DistdropdownOperationCompleted == null)) {
                this.BindInt_DistdropdownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindInt_DistdropdownOperationCompleted);
            }
            this.InvokeAsync("BindInt_Distdropdown", new object[] {
                        knownCategoryValues,
                        category}, this.BindInt_DistdropdownOperationCompleted, userState);
        }
        
        private void OnBindInt_DistdropdownOperationCompleted(object arg) {
            // The completion is ignored when no handler is attached to
            // BindInt_DistdropdownCompleted.
            if ((this.BindInt_DistdropdownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BindInt_DistdropdownCompleted(this, new BindInt_DistdropdownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BindInt_Blockdropdown", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] BindInt_Blockdropdown(string knownCategoryValues, string category) {
            // BindInt_Blockdropdown is a separate remote call from BindInt_Distdropdown, even
            // though both take the same argument shape.
            object[] results = this.Invoke("BindInt_Blockdropdown", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void BindInt_BlockdropdownAsync(string knownCategoryValues, string category) {
            this.BindInt_BlockdropdownAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void BindInt_BlockdropdownAsync(string knownCategoryValues, string category, object userState) {
            // Lazily built callback for BindInt_Blockdropdown, reused on later calls.
            if ((this.BindInt_BlockdropdownOperationCompleted == null)) {
                this.BindInt_BlockdropdownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindInt_BlockdropdownOperationCompleted);
            }
            this.InvokeAsync("BindInt_Blockdropdown", new object[] {
                        knownCategoryValues,
                        category}, this.BindInt_BlockdropdownOperationCompleted, userState);
        }
        
        private void OnBindInt_BlockdropdownOperationCompleted(object arg) {
            // The handler runs on the context captured when BindInt_BlockdropdownAsync was called.
            if ((this.BindInt_BlockdropdownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BindInt_BlockdropdownCompleted(this, new BindInt_BlockdropdownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BindUserdropdown", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] BindUserdropdown(string knownCategoryValues, string category) {
            // Synchronous BindUserdropdown call; the caller's thread waits for the full response.
            object[] results = this.Invoke("BindUserdropdown", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void BindUserdropdownAsync(string knownCategoryValues, string category) {
            this.BindUserdropdownAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void BindUserdropdownAsync(string knownCategoryValues, string category, object userState) {
            // Caches the BindUserdropdown completion delegate on first use.
            if ((this.BindUserdropdownOperationCompleted == null)) {
                this.BindUserdropdownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindUserdropdownOperationCompleted);
            }
            this.InvokeAsync("BindUserdropdown", new object[] {
                        knownCategoryValues,
                        category}, this.BindUserdropdownOperationCompleted, userState);
        }
        
        private void OnBindUserdropdownOperationCompleted(object arg) {
            // Raises BindUserdropdownCompleted with the outcome, whether the call succeeded,
            // failed or was cancelled.
            if ((this.BindUserdropdownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BindUserdropdownCompleted(this, new BindUserdropdownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/bindAKM_dropdown", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] bindAKM_dropdown(string knownCategoryValues, string category) {
            // The operation name starts with a lowercase b here, and Invoke matches that casing
            // exactly, as does the SOAP action in the attribute.
            object[] results = this.Invoke("bindAKM_dropdown", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void bindAKM_dropdownAsync(string knownCategoryValues, string category) {
            this.bindAKM_dropdownAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void bindAKM_dropdownAsync(string knownCategoryValues, string category, object userState) {
            // The field name keeps the same lowercase prefix and is created lazily like the
            // others.
            if ((this.bindAKM_dropdownOperationCompleted == null)) {
                this.bindAKM_dropdownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbindAKM_dropdownOperationCompleted);
            }
            this.InvokeAsync("bindAKM_dropdown", new object[] {
                        knownCategoryValues,
                        category}, this.bindAKM_dropdownOperationCompleted, userState);
        }
        
        private void OnbindAKM_dropdownOperationCompleted(object arg) {
            // The event, the args type and this handler all share the lowercase bindAKM_dropdown
            // naming.
            if ((this.bindAKM_dropdownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bindAKM_dropdownCompleted(this, new bindAKM_dropdownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/bindAKMWorksheet_dropdown", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] bindAKMWorksheet_dropdown(string knownCategoryValues, string category) {
            // Calls bindAKMWorksheet_dropdown with the positional pair knownCategoryValues,
            // category.
            object[] results = this.Invoke("bindAKMWorksheet_dropdown", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void bindAKMWorksheet_dropdownAsync(string knownCategoryValues, string category) {
            this.bindAKMWorksheet_dropdownAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void bindAKMWorksheet_dropdownAsync(string knownCategoryValues, string category, object userState) {
            // The first async call builds the delegate to
            // OnbindAKMWorksheet_dropdownOperationCompleted.
            if ((this.bindAKMWorksheet_dropdownOperationCompleted == null)) {
                this.bindAKMWorksheet_dropdownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbindAKMWorksheet_dropdownOperationCompleted);
            }
            this.InvokeAsync("bindAKMWorksheet_dropdown", new object[] {
                        knownCategoryValues,
                        category}, this.bindAKMWorksheet_dropdownOperationCompleted, userState);
        }
        
        private void OnbindAKMWorksheet_dropdownOperationCompleted(object arg) {
            // Without a subscriber the worksheet dropdown result is dropped.
            if ((this.bindAKMWorksheet_dropdownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bindAKMWorksheet_dropdownCompleted(this, new bindAKMWorksheet_dropdownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/bindAKMVedio_dropdown", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] bindAKMVedio_dropdown(string knownCategoryValues, string category) {
            // The operation name is used exactly as bindAKMVedio_dropdown; changing its spelling
            // here alone would break the lookup in Invoke.
            object[] results = this.Invoke("bindAKMVedio_dropdown", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void bindAKMVedio_dropdownAsync(string knownCategoryValues, string category) {
            this.bindAKMVedio_dropdownAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void bindAKMVedio_dropdownAsync(string knownCategoryValues, string category, object userState) {
            // Lazy callback creation for bindAKMVedio_dropdown.
            if ((this.bindAKMVedio_dropdownOperationCompleted == null)) {
                this.bindAKMVedio_dropdownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbindAKMVedio_dropdownOperationCompleted);
            }
            this.InvokeAsync("bindAKMVedio_dropdown", new object[] {
                        knownCategoryValues,
                        category}, this.bindAKMVedio_dropdownOperationCompleted, userState);
        }
        
        private void OnbindAKMVedio_dropdownOperationCompleted(object arg) {
            // Wraps the outcome into bindAKMVedio_dropdownCompletedEventArgs for subscribers.
            if ((this.bindAKMVedio_dropdownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bindAKMVedio_dropdownCompleted(this, new bindAKMVedio_dropdownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/bindAKM_MemVedio_dropdown", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] bindAKM_MemVedio_dropdown(string knownCategoryValues, string category) {
            // bindAKM_MemVedio_dropdown is a different remote operation from
            // bindAKMVedio_dropdown, despite the similar name.
            object[] results = this.Invoke("bindAKM_MemVedio_dropdown", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void bindAKM_MemVedio_dropdownAsync(string knownCategoryValues, string category) {
            this.bindAKM_MemVedio_dropdownAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void bindAKM_MemVedio_dropdownAsync(string knownCategoryValues, string category, object userState) {
            // Its callback field is separate, so completions of the two similar operations are
            // never mixed.
            if ((this.bindAKM_MemVedio_dropdownOperationCompleted == null)) {
                this.bindAKM_MemVedio_dropdownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbindAKM_MemVedio_dropdownOperationCompleted);
            }
            this.InvokeAsync("bindAKM_MemVedio_dropdown", new object[] {
                        knownCategoryValues,
                        category}, this.bindAKM_MemVedio_dropdownOperationCompleted, userState);
        }
        
        private void OnbindAKM_MemVedio_dropdownOperationCompleted(object arg) {
            // Raises bindAKM_MemVedio_dropdownCompleted only if a handler is attached.
            if ((this.bindAKM_MemVedio_dropdownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bindAKM_MemVedio_dropdownCompleted(this, new bindAKM_MemVedio_dropdownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BindRegionClusterdropdown", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] BindRegionClusterdropdown(string knownCategoryValues, string category) {
            // Calls BindRegionClusterdropdown synchronously and returns the first response part as
            // the array.
            object[] results = this.Invoke("BindRegionClusterdropdown", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void BindRegionClusterdropdownAsync(string knownCategoryValues, string category) {
            this.BindRegionClusterdropdownAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void BindRegionClusterdropdownAsync(string knownCategoryValues, string category, object userState) {
            // Creates and caches the BindRegionClusterdropdown callback on first use.
            if ((this.BindRegionClusterdropdownOperationCompleted == null)) {
                this.BindRegionClusterdropdownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindRegionClusterdropdownOperationCompleted);
            }
            this.InvokeAsync("BindRegionClusterdropdown", new object[] {
                        knownCategoryValues,
                        category}, this.BindRegionClusterdropdownOperationCompleted, userState);
        }
        
        private void OnBindRegionClusterdropdownOperationCompleted(object arg) {
            // The typed args get the same four values that the library reported for this call.
            if ((this.BindRegionClusterdropdownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BindRegionClusterdropdownCompleted(this, new BindRegionClusterdropdownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BindNewVillage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] BindNewVillage(string knownCategoryValues, string category) {
            // BindNewVillage is a remote operation separate from BindVillage and
            // BindFarmerVillage, with its own action and callback.
            object[] results = this.Invoke("BindNewVillage", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void BindNewVillageAsync(string knownCategoryValues, string category) {
            this.BindNewVillageAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void BindNewVillageAsync(string knownCategoryValues, string category, object userState) {
            // The callback for BindNewVillage is built once per instance.
            if ((this.BindNewVillageOperationCompleted == null)) {
                this.BindNewVillageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindNewVillageOperationCompleted);
            }
            this.InvokeAsync("BindNewVillage", new object[] {
                        knownCategoryValues,
                        category}, this.BindNewVillageOperationCompleted, userState);
        }
        
        private void OnBindNewVillageOperationCompleted(object arg) {
            // Null test before raising, so a call with no listener completes quietly.
            if ((this.BindNewVillageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BindNewVillageCompleted(this, new BindNewVillageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/bindVOs_dropdown", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] bindVOs_dropdown(string knownCategoryValues, string category) {
            // Sends the two strings to bindVOs_dropdown in the fixed order expected by Invoke.
            object[] results = this.Invoke("bindVOs_dropdown", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void bindVOs_dropdownAsync(string knownCategoryValues, string category) {
            this.bindVOs_dropdownAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void bindVOs_dropdownAsync(string knownCategoryValues, string category, object userState) {
            // Lazy creation of the bindVOs_dropdown completion delegate.
            if ((this.bindVOs_dropdownOperationCompleted == null)) {
                this.bindVOs_dropdownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbindVOs_dropdownOperationCompleted);
            }
            this.InvokeAsync("bindVOs_dropdown", new object[] {
                        knownCategoryValues,
                        category}, this.bindVOs_dropdownOperationCompleted, userState);
        }
        
        private void OnbindVOs_dropdownOperationCompleted(object arg) {
            // Reports the bindVOs_dropdown outcome to subscribers through typed args.
            if ((this.bindVOs_dropdownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bindVOs_dropdownCompleted(this, new bindVOs_dropdownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/bindMECs_dropdown", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] bindMECs_dropdown(string knownCategoryValues, string category) {
            // Blocks until bindMECs_dropdown answers, then casts the first response part.
            object[] results = this.Invoke("bindMECs_dropdown", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void bindMECs_dropdownAsync(string knownCategoryValues, string category) {
            this.bindMECs_dropdownAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void bindMECs_dropdownAsync(string knownCategoryValues, string category, object userState) {
            // First use stores the bindMECs_dropdown callback in its field for reuse.
            if ((this.bindMECs_dropdownOperationCompleted == null)) {
                this.bindMECs_dropdownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbindMECs_dropdownOperationCompleted);
            }
            this.InvokeAsync("bindMECs_dropdown", new object[] {
                        knownCategoryValues,
                        category}, this.bindMECs_dropdownOperationCompleted, userState);
        }
        
        private void OnbindMECs_dropdownOperationCompleted(object arg) {
            // Skips event construction entirely when there is no subscriber.
            if ((this.bindMECs_dropdownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bindMECs_dropdownCompleted(this, new bindMECs_dropdownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/bindCLFs_dropdown", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] bindCLFs_dropdown(string knownCategoryValues, string category) {
            // Calls bindCLFs_dropdown with the usual positional pair.
            object[] results = this.Invoke("bindCLFs_dropdown", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void bindCLFs_dropdownAsync(string knownCategoryValues, string category) {
            this.bindCLFs_dropdownAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void bindCLFs_dropdownAsync(string knownCategoryValues, string category, object userState) {
            // Builds the bindCLFs_dropdown callback on the first asynchronous call.
            if ((this.bindCLFs_dropdownOperationCompleted == null)) {
                this.bindCLFs_dropdownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbindCLFs_dropdownOperationCompleted);
            }
            this.InvokeAsync("bindCLFs_dropdown", new object[] {
                        knownCategoryValues,
                        category}, this.bindCLFs_dropdownOperationCompleted, userState);
        }
        
        private void OnbindCLFs_dropdownOperationCompleted(object arg) {
            // Raises bindCLFs_dropdownCompleted, carrying any error rather than throwing it.
            if ((this.bindCLFs_dropdownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bindCLFs_dropdownCompleted(this, new bindCLFs_dropdownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BindZoneListDropdown", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] BindZoneListDropdown(string knownCategoryValues, string category) {
            // Calls BindZoneListDropdown synchronously. The result is an array of
            // CascadingDropDownNameValue, or null if the reply's first part was null.
            object[] results = this.Invoke("BindZoneListDropdown", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void BindZoneListDropdownAsync(string knownCategoryValues, string category) {
            this.BindZoneListDropdownAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void BindZoneListDropdownAsync(string knownCategoryValues, string category, object userState) {
            // Lazy setup for the BindZoneListDropdown callback.
            if ((this.BindZoneListDropdownOperationCompleted == null)) {
                this.BindZoneListDropdownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindZoneListDropdownOperationCompleted);
            }
            this.InvokeAsync("BindZoneListDropdown", new object[] {
                        knownCategoryValues,
                        category}, this.BindZoneListDropdownOperationCompleted, userState);
        }
        
        private void OnBindZoneListDropdownOperationCompleted(object arg) {
            // The completed event passes the caller's userState back so that overlapping zone-list
            // requests can be matched.
            if ((this.BindZoneListDropdownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BindZoneListDropdownCompleted(this, new BindZoneListDropdownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BindZoneListDropdownOfBlock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] BindZoneListDropdownOfBlock(string knownCategoryValues, string category) {
            // BindZoneListDropdownOfBlock is its own remote operation, separate from
            // BindZoneListDropdown, though it has the same signature.
            object[] results = this.Invoke("BindZoneListDropdownOfBlock", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void BindZoneListDropdownOfBlockAsync(string knownCategoryValues, string category) {
            this.BindZoneListDropdownOfBlockAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void BindZoneListDropdownOfBlockAsync(string knownCategoryValues, string category, object userState) {
            // Separate cached callback, so the two zone-list operations can run at the same time
            // without interfering.
            if ((this.BindZoneListDropdownOfBlockOperationCompleted == null)) {
                this.BindZoneListDropdownOfBlockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindZoneListDropdownOfBlockOperationCompleted);
            }
            this.InvokeAsync("BindZoneListDropdownOfBlock", new object[] {
                        knownCategoryValues,
                        category}, this.BindZoneListDropdownOfBlockOperationCompleted, userState);
        }
        
        private void OnBindZoneListDropdownOfBlockOperationCompleted(object arg) {
            // Dispatches to BindZoneListDropdownOfBlockCompleted when a handler exists.
            if ((this.BindZoneListDropdownOfBlockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BindZoneListDropdownOfBlockCompleted(this, new BindZoneListDropdownOfBlockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BindMECDropdownOfZoneDistCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] BindMECDropdownOfZoneDistCode(string knownCategoryValues, string category) {
            // Calls BindMECDropdownOfZoneDistCode with knownCategoryValues and category in that
            // order.
            object[] results = this.Invoke("BindMECDropdownOfZoneDistCode", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void BindMECDropdownOfZoneDistCodeAsync(string knownCategoryValues, string category) {
            this.BindMECDropdownOfZoneDistCodeAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void BindMECDropdownOfZoneDistCodeAsync(string knownCategoryValues, string category, object userState) {
            // Creates the callback for this operation once per instance.
            if ((this.BindMECDropdownOfZoneDistCodeOperationCompleted == null)) {
                this.BindMECDropdownOfZoneDistCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindMECDropdownOfZoneDistCodeOperationCompleted);
            }
            this.InvokeAsync("BindMECDropdownOfZoneDistCode", new object[] {
                        knownCategoryValues,
                        category}, this.BindMECDropdownOfZoneDistCodeOperationCompleted, userState);
        }
        
        private void OnBindMECDropdownOfZoneDistCodeOperationCompleted(object arg) {
            // Hands the outcome to subscribers of BindMECDropdownOfZoneDistCodeCompleted.
            if ((this.BindMECDropdownOfZoneDistCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BindMECDropdownOfZoneDistCodeCompleted(this, new BindMECDropdownOfZoneDistCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BindCameraManDropdown", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] BindCameraManDropdown(string knownCategoryValues, string category) {
            // Synchronous BindCameraManDropdown call returning the first response part.
            object[] results = this.Invoke("BindCameraManDropdown", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void BindCameraManDropdownAsync(string knownCategoryValues, string category) {
            this.BindCameraManDropdownAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void BindCameraManDropdownAsync(string knownCategoryValues, string category, object userState) {
            // Lazy creation of the BindCameraManDropdown completion delegate.
            if ((this.BindCameraManDropdownOperationCompleted == null)) {
                this.BindCameraManDropdownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindCameraManDropdownOperationCompleted);
            }
            this.InvokeAsync("BindCameraManDropdown", new object[] {
                        knownCategoryValues,
                        category}, this.BindCameraManDropdownOperationCompleted, userState);
        }
        
        private void OnBindCameraManDropdownOperationCompleted(object arg) {
            // Drops the completion when no handler is attached.
            if ((this.BindCameraManDropdownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BindCameraManDropdownCompleted(this, new BindCameraManDropdownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DownloadData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DownloadData(string sJasonData, string TableNameStr) {
            // Unlike the dropdown calls, DownloadData sends sJasonData and TableNameStr and
            // expects a string back. The pair is serialized by position, so sJasonData must stay
            // first.
            object[] results = this.Invoke("DownloadData", new object[] {
                        sJasonData,
                        TableNameStr});
            // The string reply is returned as it arrives; if the first response part is null, the
            // cast gives null rather than an empty string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DownloadDataAsync(string sJasonData, string TableNameStr) {
            // Null userState again; use the three-argument overload to tell concurrent downloads
            // apart in the completed event.
            this.DownloadDataAsync(sJasonData, TableNameStr, null);
        }
        
        /// <remarks/>
        public void DownloadDataAsync(string sJasonData, string TableNameStr, object userState) {
            // The DownloadData callback is created once and reused for every later download
            // started on this instance.
            if ((this.DownloadDataOperationCompleted == null)) {
                this.DownloadDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadDataOperationCompleted);
            }
            // The two strings are captured in the argument array when the call starts, so changing
            // the caller's variables afterwards does not alter the request.
            this.InvokeAsync("DownloadData", new object[] {
                        sJasonData,
                        TableNameStr}, this.DownloadDataOperationCompleted, userState);
        }
        
        private void OnDownloadDataOperationCompleted(object arg) {
            // Without a subscriber to DownloadDataCompleted, the downloaded string is discarded.
            if ((this.DownloadDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadDataCompleted(this, new DownloadDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadData(string sJasonData) {
            // Sends one string and receives one string. The argument array has a single element
            // because the operation takes a single parameter.
            object[] results = this.Invoke("UploadData", new object[] {
                        sJasonData});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadDataAsync(string sJasonData) {
            // This overload forwards with a null userState.
            this.UploadDataAsync(sJasonData, null);
        }
        
        /// <remarks/>
        public void UploadDataAsync(string sJasonData, object userState) {
            // Lazily wires UploadData completions to OnUploadDataOperationCompleted.
            if ((this.UploadDataOperationCompleted == null)) {
                this.UploadDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadDataOperationCompleted);
            }
            this.InvokeAsync("UploadData", new object[] {
                        sJasonData}, this.UploadDataOperationCompleted, userState);
        }
        
        private void OnUploadDataOperationCompleted(object arg) {
            if ((this.UploadDataCompleted != null)) {
                // A failed upload is reported through the Error value of the typed args, not
                // thrown, so subscribers must check it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadDataCompleted(this, new UploadDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadData_DataTable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadData_DataTable(System.Data.DataSet InputDS) {
            // The DataSet is serialized into the SOAP body by the library. Its tables and rows as
            // they stand at this moment are what the server receives.
            object[] results = this.Invoke("UploadData_DataTable", new object[] {
                        InputDS});
            // The server's reply to the upload is a string and is returned as given.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadData_DataTableAsync(System.Data.DataSet InputDS) {
            // Forwards with a null userState, like the other two-argument overloads.
            this.UploadData_DataTableAsync(InputDS, null);
        }
        
        /// <remarks/>
        public void UploadData_DataTableAsync(System.Data.DataSet InputDS, object userState) {
            // Creates the UploadData_DataTable callback the first time it is needed.
            if ((this.UploadData_DataTableOperationCompleted == null)) {
                this.UploadData_DataTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadData_DataTableOperationCompleted);
            }
            // With the async form the DataSet is sent later, on the library's own schedule, so it
            // should not be changed until the completed event has fired.
            this.InvokeAsync("UploadData_DataTable", new object[] {
                        InputDS}, this.UploadData_DataTableOperationCompleted, userState);
        }
        
        private void OnUploadData_DataTableOperationCompleted(object arg) {
            if ((this.UploadData_DataTableCompleted != null)) {
                // Passes the upload outcome, error or cancellation included, to subscribers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadData_DataTableCompleted(this, new UploadData_DataTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BindBudgetUserdropdown", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] BindBudgetUserdropdown(string knownCategoryValues, string category) {
            // Calls BindBudgetUserdropdown synchronously; the argument array follows the method's
            // parameter order.
            object[] results = this.Invoke("BindBudgetUserdropdown", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void BindBudgetUserdropdownAsync(string knownCategoryValues, string category) {
            this.BindBudgetUserdropdownAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void BindBudgetUserdropdownAsync(string knownCategoryValues, string category, object userState) {
            // First async use builds the BindBudgetUserdropdown callback.
            if ((this.BindBudgetUserdropdownOperationCompleted == null)) {
                this.BindBudgetUserdropdownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindBudgetUserdropdownOperationCompleted);
            }
            this.InvokeAsync("BindBudgetUserdropdown", new object[] {
                        knownCategoryValues,
                        category}, this.BindBudgetUserdropdownOperationCompleted, userState);
        }
        
        private void OnBindBudgetUserdropdownOperationCompleted(object arg) {
            // Raises BindBudgetUserdropdownCompleted only if a handler is attached.
            if ((this.BindBudgetUserdropdownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BindBudgetUserdropdownCompleted(this, new BindBudgetUserdropdownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BindUserType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] BindUserType(string knownCategoryValues, string category) {
            // BindUserType uses the dropdown contract: two strings sent, an array of name-value
            // items returned.
            object[] results = this.Invoke("BindUserType", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void BindUserTypeAsync(string knownCategoryValues, string category) {
            this.BindUserTypeAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void BindUserTypeAsync(string knownCategoryValues, string category, object userState) {
            // Lazy setup of the BindUserType callback.
            if ((this.BindUserTypeOperationCompleted == null)) {
                this.BindUserTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindUserTypeOperationCompleted);
            }
            this.InvokeAsync("BindUserType", new object[] {
                        knownCategoryValues,
                        category}, this.BindUserTypeOperationCompleted, userState);
        }
        
        private void OnBindUserTypeOperationCompleted(object arg) {
            // The typed args wrap this call's Results, Error, Cancelled and UserState unchanged.
            if ((this.BindUserTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BindUserTypeCompleted(this, new BindUserTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BindRegiondropdown_Batch", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] BindRegiondropdown_Batch(string knownCategoryValues, string category) {
            // BindRegiondropdown_Batch is a separate operation from BindRegiondropdown, with its
            // own action, callback and event.
            object[] results = this.Invoke("BindRegiondropdown_Batch", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void BindRegiondropdown_BatchAsync(string knownCategoryValues, string category) {
            this.BindRegiondropdown_BatchAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void BindRegiondropdown_BatchAsync(string knownCategoryValues, string category, object userState) {
            // Its callback is cached independently of BindRegiondropdown's.
            if ((this.BindRegiondropdown_BatchOperationCompleted == null)) {
                this.BindRegiondropdown_BatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindRegiondropdown_BatchOperationCompleted);
            }
            this.InvokeAsync("BindRegiondropdown_Batch", new object[] {
                        knownCategoryValues,
                        category}, this.BindRegiondropdown_BatchOperationCompleted, userState);
        }
        
        private void OnBindRegiondropdown_BatchOperationCompleted(object arg) {
            // Dispatches the batch region result to its own event.
            if ((this.BindRegiondropdown_BatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BindRegiondropdown_BatchCompleted(this, new BindRegiondropdown_BatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BindCategorydropdown", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] BindCategorydropdown(string knownCategoryValues, string category) {
            // Calls BindCategorydropdown synchronously with the two strings in order.
            object[] results = this.Invoke("BindCategorydropdown", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void BindCategorydropdownAsync(string knownCategoryValues, string category) {
            this.BindCategorydropdownAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void BindCategorydropdownAsync(string knownCategoryValues, string category, object userState) {
            // Creates the BindCategorydropdown callback on first use.
            if ((this.BindCategorydropdownOperationCompleted == null)) {
                this.BindCategorydropdownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindCategorydropdownOperationCompleted);
            }
            this.InvokeAsync("BindCategorydropdown", new object[] {
                        knownCategoryValues,
                        category}, this.BindCategorydropdownOperationCompleted, userState);
        }
        
        private void OnBindCategorydropdownOperationCompleted(object arg) {
            // No subscriber means the category list is discarded when it arrives.
            if ((this.BindCategorydropdownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BindCategorydropdownCompleted(this, new BindCategorydropdownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BindSubCategorydropdown", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] BindSubCategorydropdown(string knownCategoryValues, string category) {
            // BindSubCategorydropdown shares the two-string shape; the strings are forwarded
            // unchanged, as with the other dropdown calls.
            object[] results = this.Invoke("BindSubCategorydropdown", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void BindSubCategorydropdownAsync(string knownCategoryValues, string category) {
            this.BindSubCategorydropdownAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void BindSubCategorydropdownAsync(string knownCategoryValues, string category, object userState) {
            // Lazily created BindSubCategorydropdown callback.
            if ((this.BindSubCategorydropdownOperationCompleted == null)) {
                this.BindSubCategorydropdownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindSubCategorydropdownOperationCompleted);
            }
            this.InvokeAsync("BindSubCategorydropdown", new object[] {
                        knownCategoryValues,
                        category}, this.BindSubCategorydropdownOperationCompleted, userState);
        }
        
        private void OnBindSubCategorydropdownOperationCompleted(object arg) {
            // Reports the sub-category outcome to subscribers through typed args.
            if ((this.BindSubCategorydropdownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BindSubCategorydropdownCompleted(this, new BindSubCategorydropdownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BindPracticedropdown", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CascadingDropDownNameValue[] BindPracticedropdown(string knownCategoryValues, string category) {
            // Synchronous BindPracticedropdown call returning the first response part.
            object[] results = this.Invoke("BindPracticedropdown", new object[] {
                        knownCategoryValues,
                        category});
            return ((CascadingDropDownNameValue[])(results[0]));
        }
        
        /// <remarks/>
        public void BindPracticedropdownAsync(string knownCategoryValues, string category) {
            this.BindPracticedropdownAsync(knownCategoryValues, category, null);
        }
        
        /// <remarks/>
        public void BindPracticedropdownAsync(string knownCategoryValues, string category, object userState) {
            // Builds the BindPracticedropdown callback once per instance.
            if ((this.BindPracticedropdownOperationCompleted == null)) {
                this.BindPracticedropdownOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBindPracticedropdownOperationCompleted);
            }
            this.InvokeAsync("BindPracticedropdown", new object[] {
                        knownCategoryValues,
                        category}, this.BindPracticedropdownOperationCompleted, userState);
        }
        
        private void OnBindPracticedropdownOperationCompleted(object arg) {
            // Raises BindPracticedropdownCompleted when a handler is attached.
            if ((this.BindPracticedropdownCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BindPracticedropdownCompleted(this, new BindPracticedropdownCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadLITE_Data", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadLITE_Data(System.Data.DataSet InputDS) {
            // Sends a DataSet to UploadLITE_Data and returns the server's string reply. The
            // request shape matches UploadData_DataTable, but the remote operation is different.
            object[] results = this.Invoke("UploadLITE_Data", new object[] {
                        InputDS});
            // A null first response part comes back as a null string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadLITE_DataAsync(System.Data.DataSet InputDS) {
            // Forwards with a null userState.
            this.UploadLITE_DataAsync(InputDS, null);
        }
        
        /// <remarks/>
        public void UploadLITE_DataAsync(System.Data.DataSet InputDS, object userState) {
            // First use wires UploadLITE_Data completions to their handler.
            if ((this.UploadLITE_DataOperationCompleted == null)) {
                this.UploadLITE_DataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadLITE_DataOperationCompleted);
            }
            // As with the other DataSet upload, the DataSet is serialized after this call returns,
            // so it should be left unchanged until completion.
            this.InvokeAsync("UploadLITE_Data", new object[] {
                        InputDS}, this.UploadLITE_DataOperationCompleted, userState);
        }
        
        private void OnUploadLITE_DataOperationCompleted(object arg) {
            if ((this.UploadLITE_DataCompleted != null)) {
                // Hands the upload outcome to UploadLITE_DataCompleted subscribers, with errors
                // delivered as data rather than thrown.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadLITE_DataCompleted(this, new UploadLITE_DataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            // Cancels the pending async call that was started with this same userState, and its
            // completed event then reports Cancelled. This has no effect on blocking calls already
            // in progress.
            base.CancelAsync(userState);
        }
        
        /// <summary>
        /// Decides whether a URL names a local high-port service; both the constructor and the Url
        /// setter use it.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                // A null or empty URL returns false before any parsing, so it never throws here.
                return false;
            }
            // Parsing a relative or malformed string throws UriFormatException, which propagates
            // out of the constructor or the Url setter.
            System.Uri wsUri = new System.Uri(url);
            // Port reports the scheme's default when none is written, so localhost with no port
            // becomes 80 for http and is not local. A loopback written as a numeric address also
            // fails the host test, since only the name is compared.
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", global::System.StringComparison.OrdinalIgnoreCase) == 0))) {
                // Example: localhost on port 8080 (8080 is at least 1024, and the host matches)
                // returns true.
                return true;
            }
            // Every other host, and localhost below port 1024, returns false.
            return false;
        }
    }
}
