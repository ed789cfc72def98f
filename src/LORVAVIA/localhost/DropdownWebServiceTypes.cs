/*
 * Defines the shapes that asynchronous calls hand back: one XML-serializable entry, and for each
 * operation a completion delegate plus an event-args class. Each event-args class keeps the raw
 * object[] it was built with. Its Result property first rethrows any failure or cancellation
 * recorded by the AsyncCompletedEventArgs base, then casts the first element to the operation's
 * return type. Most operations return an array of CascadingDropDownNameValue; DownloadData,
 * UploadData, UploadData_DataTable and UploadLITE_Data return a string. No state is shared: each
 * args object holds only what its constructor received.
 */
namespace LORVAVIA.localhost
{
    
    
    /// <summary>
    /// One entry of a cascading list: the text shown, the value behind it, and whether it is
    /// the entry selected at first.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CascadingDropDownNameValue {
        
        /// <summary>
        /// Backs name. It is null until set, and stays null when XmlSerializer reads an entry whose
        /// XML lacks the element.
        /// </summary>
        private string nameField;
        
        /// <summary>
        /// Backs value. Like name it is plain text, so codes travel as strings and any numeric use
        /// needs a parse by the caller.
        /// </summary>
        private string valueField;
        
        /// <summary>
        /// Backs isDefaultValue. A bool field starts false, so an entry whose XML omits the flag
        /// reads as not the default.
        /// </summary>
        private bool isDefaultValueField;
        
        /// <remarks/>
        public string name {
            // With no XmlElement attribute, XmlSerializer uses these lower-case property names as
            // element names, so renaming a property stops it matching the incoming XML.
            get {
                return this.nameField;
            }
            // The setters are public because XmlSerializer can only fill public writable
            // properties when it builds an instance from XML.
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string value {
            // This is the text the example prints in brackets after name for each block.
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        public bool isDefaultValue {
            // Nothing here limits one array to a single default, so several entries can report
            // true at once.
            get {
                return this.isDefaultValueField;
            }
            set {
                this.isDefaultValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void BindCountrydropdownCompletedEventHandler(object sender, BindCountrydropdownCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BindCountrydropdownCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Keeps the array passed in. The reference is stored, not copied, so whatever its creator
        /// later writes into it is what Result returns.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal, so only code in this assembly can create one. The failure, the cancel flag and
        /// the caller's state object go to the base class and come back as Error, Cancelled and
        /// UserState.
        /// </summary>
        internal BindCountrydropdownCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // Runs before the cast. A stored failure surfaces as a TargetInvocationException
                // whose InnerException is Error, and a cancelled call surfaces as an
                // InvalidOperationException.
                this.RaiseExceptionIfNecessary();
                // Only the first slot is read. With results = { array of 3 entries } Result
                // returns those 3 entries; with { null } it returns null; with a null or empty
                // results it throws.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void BindStatedropdownCompletedEventHandler(object sender, BindStatedropdownCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BindStatedropdownCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Follows the single-slot layout of every args class here: slot 0 carries the operation's
        /// return value and any further slots are ignored.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// userState is whatever object the caller attached to the call. It is handed back through
        /// UserState, so a handler can tell overlapping calls apart.
        /// </summary>
        internal BindStatedropdownCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // If the slot holds anything other than a CascadingDropDownNameValue[], this cast
                // throws InvalidCastException on every read of Result.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void BindRegiondropdownCompletedEventHandler(object sender, BindRegiondropdownCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BindRegiondropdownCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Private, so Result is the only way the stored values leave the object.
        /// </summary>
        private object[] results;
        
        internal BindRegiondropdownCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Only the array is stored here; Error, Cancelled and UserState live on the base and
            // need no field.
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // Reading Result is the point where a failed call throws. A handler that wants to
                // look at failures without an exception should test Error and Cancelled first.
                this.RaiseExceptionIfNecessary();
                // Result is worked out on each read, so every read repeats the check and the cast
                // but returns the same array instance.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void BindVillageCompletedEventHandler(object sender, BindVillageCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BindVillageCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Assigned once in the constructor and never again, so Result stays the same for the life
        /// of the object.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Passing cancelled as true with a null exception still makes Result throw, because the
        /// base treats cancellation alone as a reason to refuse.
        /// </summary>
        internal BindVillageCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // With results = { new CascadingDropDownNameValue[0] } this returns an empty
                // array, which a handler must tell apart from a null slot.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void BindFarmerVillageCompletedEventHandler(object sender, BindFarmerVillageCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BindFarmerVillageCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 is the only slot any member of this class reads.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Nothing is checked here. A null results array is accepted and only throws later, when
        /// Result indexes it.
        /// </summary>
        internal BindFarmerVillageCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // Error is checked ahead of Cancelled, so a call that both failed and was
                // cancelled reports the failure.
                this.RaiseExceptionIfNecessary();
                // Because the stored array itself is handed back, a handler that sorts or edits it
                // changes what later reads of Result return.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void BindSHGCompletedEventHandler(object sender, BindSHGCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BindSHGCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the array as received; the base class holds the outcome flags.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// After results, the arguments go to the base in the order error, cancelled, userState. A
        /// call site that swapped error and userState would report the wrong outcome.
        /// </summary>
        internal BindSHGCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            // There is only a getter, so the result cannot be replaced once the args object
            // exists.
            get {
                this.RaiseExceptionIfNecessary();
                // Each returned item carries name, value and isDefaultValue, exactly as
                // deserialized.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void BindRsetidropdownCompletedEventHandler(object sender, BindRsetidropdownCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BindRsetidropdownCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The name results is reused in every args class here; only the cast in Result differs
        /// between them.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The base constructor runs first, so Error, Cancelled and UserState are already set when
        /// results is stored.
        /// </summary>
        internal BindRsetidropdownCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // For a successful call Error is null and Cancelled is false, so this line does
                // nothing and the cast runs.
                this.RaiseExceptionIfNecessary();
                // With results = { items } where items holds 2 entries, Result.Length is 2. The
                // object[] wrapper itself never reaches the caller.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void BindCoursedropdownCompletedEventHandler(object sender, BindCoursedropdownCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BindCoursedropdownCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The array is stored whether or not the call succeeded, but it is only readable through
        /// Result after a success.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Being internal, this constructor is out of reach for handler code in another assembly,
        /// which can only receive these objects.
        /// </summary>
        internal BindCoursedropdownCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // Because the exception comes from inside a property getter, a debugger watch or
                // data binding that reads Result on a failed args object throws too.
                this.RaiseExceptionIfNecessary();
                // The cast is a reference conversion, so no new array is built and the items are
                // the same objects as in slot 0.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void BindInt_DistdropdownCompletedEventHandler(object sender, BindInt_DistdropdownCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BindInt_DistdropdownCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the array as received.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The cancelled flag passed here decides, together with the exception, whether Result will
        /// throw.
        /// </summary>
        internal BindInt_DistdropdownCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // Only a null Error together with a false Cancelled lets the next line run.
                this.RaiseExceptionIfNecessary();
                // With results = { null } this returns null rather than throwing, so a handler
                // that loops over Result needs a null check.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void BindInt_BlockdropdownCompletedEventHandler(object sender, BindInt_BlockdropdownCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BindInt_BlockdropdownCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the raw array that Result unwraps.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The base stores userState as given, so a handler receives the very object the caller
        /// passed, or null if none was passed.
        /// </summary>
        internal BindInt_BlockdropdownCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // Throws before any cast on failure or cancellation, so a handler that reads only
                // Result never sees partial data.
                this.RaiseExceptionIfNecessary();
                // The example lists these same block entries as name and value; here they arrive
                // as the first element of the array.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void BindUserdropdownCompletedEventHandler(object sender, BindUserdropdownCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BindUserdropdownCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Never reassigned, so repeated reads agree.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Two args objects built from the same results array share it, because only the reference
        /// is kept.
        /// </summary>
        internal BindUserdropdownCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // A TargetInvocationException from here keeps the original failure as its
                // InnerException, which is where to look for the cause.
                this.RaiseExceptionIfNecessary();
                // An array of any length, including zero, passes through unchanged.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void bindAKM_dropdownCompletedEventHandler(object sender, bindAKM_dropdownCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class bindAKM_dropdownCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The backing store for Result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Whatever exception is passed here is kept as-is and later wrapped, not thrown directly.
        /// </summary>
        internal bindAKM_dropdownCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // The cancel check comes after the error check, so it only decides the outcome
                // when no exception was recorded.
                this.RaiseExceptionIfNecessary();
                // With results = { new CascadingDropDownNameValue[] { a, b } } Result yields a
                // then b, in the order stored.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void bindAKMWorksheet_dropdownCompletedEventHandler(object sender, bindAKMWorksheet_dropdownCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class bindAKMWorksheet_dropdownCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds a single-slot array in practice; Result reads no further than index 0.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// No copying or validation happens here, so the cost of building one is a single field
        /// assignment after the base constructor.
        /// </summary>
        internal bindAKMWorksheet_dropdownCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // Reading Result on a cancelled call throws InvalidOperationException, not
                // TargetInvocationException, because Error is null in that case.
                this.RaiseExceptionIfNecessary();
                // The result is typed as an array of entries, the same shape the other list
                // operations use.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void bindAKMVedio_dropdownCompletedEventHandler(object sender, bindAKMVedio_dropdownCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class bindAKMVedio_dropdownCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Kept as object[] so one storage shape serves every operation; Result restores the type.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Any exception type can be passed in; the base keeps it for Error unchanged.
        /// </summary>
        internal bindAKMVedio_dropdownCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // When both Error and Cancelled are unset, this call has no effect.
                this.RaiseExceptionIfNecessary();
                // The returned array is the element stored at slot 0, not a copy, so two reads
                // return the same reference.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void bindAKM_MemVedio_dropdownCompletedEventHandler(object sender, bindAKM_MemVedio_dropdownCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class bindAKM_MemVedio_dropdownCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Stores the array as given.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// A cancelled call may still carry a non-null results, but Result will not expose it.
        /// </summary>
        internal bindAKM_MemVedio_dropdownCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // Every read repeats this check, so a failed args object throws on each access,
                // not only the first.
                this.RaiseExceptionIfNecessary();
                // With results = { 5 } the slot is an int, and this cast throws
                // InvalidCastException.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void BindRegionClusterdropdownCompletedEventHandler(object sender, BindRegionClusterdropdownCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BindRegionClusterdropdownCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds what the caller passed, unchanged.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal visibility keeps construction inside this assembly, while the class and its
        /// Result stay public for handlers.
        /// </summary>
        internal BindRegionClusterdropdownCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // Error and Cancelled are base-class state fixed at construction, so the outcome
                // of this check never changes for a given object.
                this.RaiseExceptionIfNecessary();
                // Unlike the string operations below, this returns an array that a handler usually
                // walks item by item.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void BindNewVillageCompletedEventHandler(object sender, BindNewVillageCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BindNewVillageCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The single field the class adds to its base.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Passing results as null together with an exception is fine, because Result throws on the
        /// exception before it touches the array.
        /// </summary>
        internal BindNewVillageCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // This check means a null results array only throws NullReferenceException after a
                // call that reported success.
                this.RaiseExceptionIfNecessary();
                // With results = { list } where list has 4 entries, each with a name and value,
                // Result hands back those 4 entries in order.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void bindVOs_dropdownCompletedEventHandler(object sender, bindVOs_dropdownCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class bindVOs_dropdownCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the array as passed in.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Arguments reach the base unchanged; this class adds no logic of its own beyond storing
        /// results.
        /// </summary>
        internal bindVOs_dropdownCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // A failed call stops here, before the array is touched.
                this.RaiseExceptionIfNecessary();
                // A zero-length array and a null slot both mean no entries, but only the empty
                // array can be iterated without a check.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void bindMECs_dropdownCompletedEventHandler(object sender, bindMECs_dropdownCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class bindMECs_dropdownCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the raw array that Result reads.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The same userState object can be attached to several calls; this args object just passes
        /// it on.
        /// </summary>
        internal bindMECs_dropdownCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // If Cancelled is true, this throws even when results holds a full list.
                this.RaiseExceptionIfNecessary();
                // Returns whatever array the creator placed at index 0.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void bindCLFs_dropdownCompletedEventHandler(object sender, bindCLFs_dropdownCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class bindCLFs_dropdownCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Stored once, read by Result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Built per completed call, so each call's results live in their own args object.
        /// </summary>
        internal bindCLFs_dropdownCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // Handlers that catch the exception from here can still read Error and Cancelled
                // directly without triggering it again.
                this.RaiseExceptionIfNecessary();
                // With results = { new CascadingDropDownNameValue[1] } the one slot of the
                // returned array is null until something fills it.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void BindZoneListDropdownCompletedEventHandler(object sender, BindZoneListDropdownCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BindZoneListDropdownCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the array as received.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The exception, cancel flag and state object are the only outcome data; this class keeps
        /// nothing else.
        /// </summary>
        internal BindZoneListDropdownCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // Checks failure first, then cancellation, then returns normally.
                this.RaiseExceptionIfNecessary();
                // The element type must be exactly CascadingDropDownNameValue[]; an object[]
                // holding entries still fails this cast.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void BindZoneListDropdownOfBlockCompletedEventHandler(object sender, BindZoneListDropdownOfBlockCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BindZoneListDropdownOfBlockCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The field Result reads from.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The reference to results is kept, so an array reused across calls would show its latest
        /// contents here.
        /// </summary>
        internal BindZoneListDropdownOfBlockCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // Throws for a failed or cancelled call; after that the cast is the only remaining
                // way for this getter to fail.
                this.RaiseExceptionIfNecessary();
                // With results = { entries } where entries has 0 items, Result.Length is 0, which
                // is not an error.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void BindMECDropdownOfZoneDistCodeCompletedEventHandler(object sender, BindMECDropdownOfZoneDistCodeCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BindMECDropdownOfZoneDistCodeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the array that the constructor received.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Creation stores the array and hands the other three arguments to the base, in that
        /// order.
        /// </summary>
        internal BindMECDropdownOfZoneDistCodeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // The same guard as every Result here, so failures are reported the same way
                // across all operations.
                this.RaiseExceptionIfNecessary();
                // Slot 0 must hold a CascadingDropDownNameValue array or null.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void BindCameraManDropdownCompletedEventHandler(object sender, BindCameraManDropdownCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BindCameraManDropdownCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Never changed after construction.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Both the exception and the state object may be null; only the cancel flag is a plain
        /// bool.
        /// </summary>
        internal BindCameraManDropdownCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // A call that failed throws here on every read, so a handler should read Result
                // once inside its try block.
                this.RaiseExceptionIfNecessary();
                // With results = { array of 7 entries } Result returns that same array with all 7
                // entries.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void DownloadDataCompletedEventHandler(object sender, DownloadDataCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DownloadDataCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the array as received.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Same construction as the list operations; only the type read back by Result differs.
        /// </summary>
        internal DownloadDataCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // The same failure and cancel check runs before the text is returned.
                this.RaiseExceptionIfNecessary();
                // Returns text, not entries. With results = { s } for a string s, Result is s;
                // with { null } it is null; a non-string slot throws InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void UploadDataCompletedEventHandler(object sender, UploadDataCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UploadDataCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the array, whose slot 0 is expected to be a string.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The state object passed here comes back through UserState, so a handler can match the
        /// returned text to the request it belongs to.
        /// </summary>
        internal UploadDataCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // An upload that failed or was cancelled throws here instead of returning text.
                this.RaiseExceptionIfNecessary();
                // The text is returned as the call produced it; nothing here parses or trims it.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void UploadData_DataTableCompletedEventHandler(object sender, UploadData_DataTableCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UploadData_DataTableCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the raw array that Result unwraps.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Nothing here copies the results or checks them.
        /// </summary>
        internal UploadData_DataTableCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // A failed call surfaces here as a TargetInvocationException around Error.
                this.RaiseExceptionIfNecessary();
                // Returns a string here too, even though the operation's name mentions a
                // DataTable. A slot holding a DataTable would make this cast throw.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void BindBudgetUserdropdownCompletedEventHandler(object sender, BindBudgetUserdropdownCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BindBudgetUserdropdownCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the array that Result reads.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The arguments pass straight to the base, with results kept here.
        /// </summary>
        internal BindBudgetUserdropdownCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // Throws on failure or cancellation before the entries are read.
                this.RaiseExceptionIfNecessary();
                // With results = { entries } this returns entries unchanged, in their stored
                // order.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void BindUserTypeCompletedEventHandler(object sender, BindUserTypeCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BindUserTypeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The field behind Result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal, so this object is built only inside this assembly and handed to handlers.
        /// </summary>
        internal BindUserTypeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // Only a call with no error and no cancel reaches the cast.
                this.RaiseExceptionIfNecessary();
                // With results = { null } a handler gets null and must not index it.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void BindRegiondropdown_BatchCompletedEventHandler(object sender, BindRegiondropdown_BatchCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BindRegiondropdown_BatchCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the array as given.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Kept apart from the plain region operation's args, although both store and return the
        /// same shape.
        /// </summary>
        internal BindRegiondropdown_BatchCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // Every read repeats the check, as in the other classes.
                this.RaiseExceptionIfNecessary();
                // Casting to CascadingDropDownNameValue[] returns the stored array itself.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void BindCategorydropdownCompletedEventHandler(object sender, BindCategorydropdownCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BindCategorydropdownCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the array as received.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The base keeps error, cancel flag and state; this class keeps only the results.
        /// </summary>
        internal BindCategorydropdownCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // Throws for a failed or cancelled call.
                this.RaiseExceptionIfNecessary();
                // With results = { array of 2 entries } a handler gets those 2 entries; extra
                // slots in results are never read.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void BindSubCategorydropdownCompletedEventHandler(object sender, BindSubCategorydropdownCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BindSubCategorydropdownCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The field that Result reads.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The array reference is kept, so whoever built it can still change its contents.
        /// </summary>
        internal BindSubCategorydropdownCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // Cancellation without an error gives an InvalidOperationException here.
                this.RaiseExceptionIfNecessary();
                // The slot must be null or a CascadingDropDownNameValue[]; anything else throws on
                // the cast.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void BindPracticedropdownCompletedEventHandler(object sender, BindPracticedropdownCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BindPracticedropdownCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the raw array for Result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The constructor only records its inputs; it does no work of its own.
        /// </summary>
        internal BindPracticedropdownCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CascadingDropDownNameValue[] Result {
            get {
                // The outcome check runs on each read, before the cast.
                this.RaiseExceptionIfNecessary();
                // With results = { new CascadingDropDownNameValue[0] } Result is an empty array,
                // and a loop over it runs zero times.
                return ((CascadingDropDownNameValue[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void UploadLITE_DataCompletedEventHandler(object sender, UploadLITE_DataCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UploadLITE_DataCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the array, whose slot 0 is expected to be a string.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// This is the last of the string-returning operations, built in the same way as the list
        /// ones.
        /// </summary>
        internal UploadLITE_DataCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // A failed upload throws here rather than returning text.
                this.RaiseExceptionIfNecessary();
                // With results = { s } for a string s, Result is s; a non-string slot makes the
                // cast throw InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }
}
