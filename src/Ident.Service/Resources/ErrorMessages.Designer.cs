namespace Ident.Service.Resources {
    using System;
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.6.0.0")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
    public class ErrorMessages {
        private static System.Resources.ResourceManager _resourceManager;
        private static object _internalSyncObject;
        private static System.Globalization.CultureInfo _resourceCulture;

        public class ResourceNames {

            public const string AuditTrailfilter_DateFrom_GreaterThan_DateTo = "AuditTrailfilter_DateFrom_GreaterThan_DateTo";

            public const string AuditTrailfilter_ExperimentName_Empty = "AuditTrailfilter_ExperimentName_Empty";

            public const string AuditTrailfilter_ExperimentName_Max_Limit = "AuditTrailfilter_ExperimentName_Max_Limit";

            public const string AuditTrailfilter_Invalid_DateFrom = "AuditTrailfilter_Invalid_DateFrom";

            public const string AuditTrailfilter_Invalid_DateTo = "AuditTrailfilter_Invalid_DateTo";

            public const string AuditTrailfilter_Invalid_TimeFrom = "AuditTrailfilter_Invalid_TimeFrom";

            public const string AuditTrailfilter_Invalid_TimeTo = "AuditTrailfilter_Invalid_TimeTo";

            public const string AuditTrailfilter_MessageId_Empty = "AuditTrailfilter_MessageId_Empty";

            public const string AuditTrailfilter_No_Context_Selected = "AuditTrailfilter_No_Context_Selected";

            public const string AuditTrailfilter_TimeFrom_GreaterThan_TimeTo = "AuditTrailfilter_TimeFrom_GreaterThan_TimeTo";

            public const string AuditTrailfilter_UserName_Empty = "AuditTrailfilter_UserName_Empty";

            public const string AuditTrailfilter_UserName_Max_Limit = "AuditTrailfilter_UserName_Max_Limit";

            public const string AuditTrailTable_TooManyMessages_PrintError = "AuditTrailTable_TooManyMessages_PrintError";

            public const string Error = "Error";

            public const string FailedToGenerateReport = "FailedToGenerateReport";
        }

        public class MessageKeys {

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _auditTrailfilterDateFromGreaterThanDateTo;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _auditTrailfilterExperimentNameEmpty;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _auditTrailfilterExperimentNameMaxLimit;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _auditTrailfilterInvalidDateFrom;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _auditTrailfilterInvalidDateTo;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _auditTrailfilterInvalidTimeFrom;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _auditTrailfilterInvalidTimeTo;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _auditTrailfilterMessageIdEmpty;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _auditTrailfilterNoContextSelected;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _auditTrailfilterTimeFromGreaterThanTimeTo;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _auditTrailfilterUserNameEmpty;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _auditTrailfilterUserNameMaxLimit;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _auditTrailTableTooManyMessagesPrintError;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _error;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _failedToGenerateReport;

            static MessageKeys() {
                _auditTrailfilterDateFromGreaterThanDateTo = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ErrorMessages.ResourceNames.AuditTrailfilter_DateFrom_GreaterThan_DateTo, 670005);
                _auditTrailfilterExperimentNameEmpty = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ErrorMessages.ResourceNames.AuditTrailfilter_ExperimentName_Empty, 670002);
                _auditTrailfilterExperimentNameMaxLimit = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ErrorMessages.ResourceNames.AuditTrailfilter_ExperimentName_Max_Limit, 670003);
                _auditTrailfilterInvalidDateFrom = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ErrorMessages.ResourceNames.AuditTrailfilter_Invalid_DateFrom, 670007);
                _auditTrailfilterInvalidDateTo = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ErrorMessages.ResourceNames.AuditTrailfilter_Invalid_DateTo, 670008);
                _auditTrailfilterInvalidTimeFrom = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ErrorMessages.ResourceNames.AuditTrailfilter_Invalid_TimeFrom, 670009);
                _auditTrailfilterInvalidTimeTo = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ErrorMessages.ResourceNames.AuditTrailfilter_Invalid_TimeTo, 670010);
                _auditTrailfilterMessageIdEmpty = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ErrorMessages.ResourceNames.AuditTrailfilter_MessageId_Empty, 670004);
                _auditTrailfilterNoContextSelected = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ErrorMessages.ResourceNames.AuditTrailfilter_No_Context_Selected, 670011);
                _auditTrailfilterTimeFromGreaterThanTimeTo = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ErrorMessages.ResourceNames.AuditTrailfilter_TimeFrom_GreaterThan_TimeTo, 670006);
                _auditTrailfilterUserNameEmpty = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ErrorMessages.ResourceNames.AuditTrailfilter_UserName_Empty, 670000);
                _auditTrailfilterUserNameMaxLimit = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ErrorMessages.ResourceNames.AuditTrailfilter_UserName_Max_Limit, 670001);
                _auditTrailTableTooManyMessagesPrintError = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ErrorMessages.ResourceNames.AuditTrailTable_TooManyMessages_PrintError, 670016);
                _error = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ErrorMessages.ResourceNames.Error, 670021);
                _failedToGenerateReport = new global::Ralsatra.ApplicationFramework.Internationalization.MessageKey(ErrorMessages.ResourceManager, ErrorMessages.ResourceNames.FailedToGenerateReport, 670020);
            }

            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailfilter_DateFrom_GreaterThan_DateTo {
                get {
                    return _auditTrailfilterDateFromGreaterThanDateTo;
                }
            }

            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailfilter_ExperimentName_Empty {
                get {
                    return _auditTrailfilterExperimentNameEmpty;
                }
            }

            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailfilter_ExperimentName_Max_Limit {
                get {
                    return _auditTrailfilterExperimentNameMaxLimit;
                }
            }

            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailfilter_Invalid_DateFrom {
                get {
                    return _auditTrailfilterInvalidDateFrom;
                }
            }

            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailfilter_Invalid_DateTo {
                get {
                    return _auditTrailfilterInvalidDateTo;
                }
            }

            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailfilter_Invalid_TimeFrom {
                get {
                    return _auditTrailfilterInvalidTimeFrom;
                }
            }

            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailfilter_Invalid_TimeTo {
                get {
                    return _auditTrailfilterInvalidTimeTo;
                }
            }

            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailfilter_MessageId_Empty {
                get {
                    return _auditTrailfilterMessageIdEmpty;
                }
            }

            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailfilter_No_Context_Selected {
                get {
                    return _auditTrailfilterNoContextSelected;
                }
            }

            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailfilter_TimeFrom_GreaterThan_TimeTo {
                get {
                    return _auditTrailfilterTimeFromGreaterThanTimeTo;
                }
            }

            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailfilter_UserName_Empty {
                get {
                    return _auditTrailfilterUserNameEmpty;
                }
            }

            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailfilter_UserName_Max_Limit {
                get {
                    return _auditTrailfilterUserNameMaxLimit;
                }
            }

            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailTable_TooManyMessages_PrintError {
                get {
                    return _auditTrailTableTooManyMessagesPrintError;
                }
            }

            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Error {
                get {
                    return _error;
                }
            }

            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey FailedToGenerateReport {
                get {
                    return _failedToGenerateReport;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public ErrorMessages() {
        }

        public static object InternalSyncObject {
            get {
                if ((_internalSyncObject == null)) {
                    System.Threading.Interlocked.CompareExchange(ref _internalSyncObject, new object(), null);
                }
                return _internalSyncObject;
            }
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager {
            get {
                if ((_resourceManager == null)) {
                    lock (InternalSyncObject) {
                        if ((_resourceManager == null)) {
                            System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Ident.Service.Resources.ErrorMessages", System.Type.GetTypeFromHandle(typeof(ErrorMessages).TypeHandle).Assembly);
                            System.Threading.Interlocked.Exchange(ref _resourceManager, temp);
                        }
                    }
                }
                return _resourceManager;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture {
            get {
                return _resourceCulture;
            }
            set {
                _resourceCulture = value;
            }
        }

        public static string AuditTrailfilter_DateFrom_GreaterThan_DateTo {
            get {
                return ResourceManager.GetString("AuditTrailfilter_DateFrom_GreaterThan_DateTo", _resourceCulture);
            }
        }

        public static string AuditTrailfilter_ExperimentName_Empty {
            get {
                return ResourceManager.GetString("AuditTrailfilter_ExperimentName_Empty", _resourceCulture);
            }
        }

        public static string AuditTrailfilter_ExperimentName_Max_Limit {
            get {
                return ResourceManager.GetString("AuditTrailfilter_ExperimentName_Max_Limit", _resourceCulture);
            }
        }

        public static string AuditTrailfilter_Invalid_DateFrom {
            get {
                return ResourceManager.GetString("AuditTrailfilter_Invalid_DateFrom", _resourceCulture);
            }
        }

        public static string AuditTrailfilter_Invalid_DateTo {
            get {
                return ResourceManager.GetString("AuditTrailfilter_Invalid_DateTo", _resourceCulture);
            }
        }

        public static string AuditTrailfilter_Invalid_TimeFrom {
            get {
                return ResourceManager.GetString("AuditTrailfilter_Invalid_TimeFrom", _resourceCulture);
            }
        }

        public static string AuditTrailfilter_Invalid_TimeTo {
            get {
                return ResourceManager.GetString("AuditTrailfilter_Invalid_TimeTo", _resourceCulture);
            }
        }

        public static string AuditTrailfilter_MessageId_Empty {
            get {
                return ResourceManager.GetString("AuditTrailfilter_MessageId_Empty", _resourceCulture);
            }
        }

        public static string AuditTrailfilter_No_Context_Selected {
            get {
                return ResourceManager.GetString("AuditTrailfilter_No_Context_Selected", _resourceCulture);
            }
        }

        public static string AuditTrailfilter_TimeFrom_GreaterThan_TimeTo {
            get {
                return ResourceManager.GetString("AuditTrailfilter_TimeFrom_GreaterThan_TimeTo", _resourceCulture);
            }
        }

        public static string AuditTrailfilter_UserName_Empty {
            get {
                return ResourceManager.GetString("AuditTrailfilter_UserName_Empty", _resourceCulture);
            }
        }

        public static string AuditTrailfilter_UserName_Max_Limit {
            get {
                return ResourceManager.GetString("AuditTrailfilter_UserName_Max_Limit", _resourceCulture);
            }
        }

        public static string AuditTrailTable_TooManyMessages_PrintError {
            get {
                return ResourceManager.GetString("AuditTrailTable_TooManyMessages_PrintError", _resourceCulture);
            }
        }

        public static string Error {
            get {
                return ResourceManager.GetString("Error", _resourceCulture);
            }
        }

        public static string FailedToGenerateReport {
            get {
                return ResourceManager.GetString("FailedToGenerateReport", _resourceCulture);
            }
        }
    }
}
