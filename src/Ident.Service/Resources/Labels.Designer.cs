#define CODE_ANALYSIS

#pragma warning disable 1591

namespace Ident.Service.Resources {
    using System;
    
    
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert.
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.6.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
    public class Labels {
        
        private static global::System.Resources.ResourceManager _resourceManager;
        
        private static object _internalSyncObject;
        
        private static global::System.Globalization.CultureInfo _resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public Labels() {
        }
        
        /// <summary>
        ///   Gibt das von dieser Klasse verwendete zwischengespeicherte ResourceManager-Element zurück.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager {
            get {
                if (ReferenceEquals(_resourceManager, null)) {
                    object syncObject = Ident.Service.Resources.Labels.InternalSyncObject;
                    lock (syncObject) {
                        if (ReferenceEquals(_resourceManager, null)) {
                            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ident.Service.Resources.Labels", typeof(Ident.Service.Resources.Labels).Assembly);
                            global::System.Threading.Interlocked.MemoryBarrier();
                            _resourceManager = temp;
                        }
                    }
                }
                return _resourceManager;
            }
        }
        
        /// <summary>
        ///   Internes privates Sync-Objekt
        /// </summary>
        public static object InternalSyncObject {
            get {
                if (ReferenceEquals(_internalSyncObject, null)) {
                    global::System.Threading.Interlocked.CompareExchange(ref _internalSyncObject, new object(), null);
                }
                return _internalSyncObject;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return _resourceCulture;
            }
            set {
                _resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Specific ähnelt.
        /// </summary>
        public static string AuditTrailFilter__radSpecific {
            get {
                return ResourceManager.GetString("AuditTrailFilter__radSpecific", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die This User ähnelt.
        /// </summary>
        public static string AuditTrailFilter__radThisUser {
            get {
                return ResourceManager.GetString("AuditTrailFilter__radThisUser", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Apply Filter ähnelt.
        /// </summary>
        public static string AuditTrailFilter_btnApplyFilter {
            get {
                return ResourceManager.GetString("AuditTrailFilter_btnApplyFilter", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Reset Filter Settings ähnelt.
        /// </summary>
        public static string AuditTrailFilter_btnResetFilterSettings {
            get {
                return ResourceManager.GetString("AuditTrailFilter_btnResetFilterSettings", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Display ähnelt.
        /// </summary>
        public static string AuditTrailFilter_Display {
            get {
                return ResourceManager.GetString("AuditTrailFilter_Display", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Computer ähnelt.
        /// </summary>
        public static string AuditTrailFilter_grpComputer {
            get {
                return ResourceManager.GetString("AuditTrailFilter_grpComputer", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Date and Time ähnelt.
        /// </summary>
        public static string AuditTrailFilter_grpDateTime {
            get {
                return ResourceManager.GetString("AuditTrailFilter_grpDateTime", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Experiment ähnelt.
        /// </summary>
        public static string AuditTrailFilter_grpExperiment {
            get {
                return ResourceManager.GetString("AuditTrailFilter_grpExperiment", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Message ID ähnelt.
        /// </summary>
        public static string AuditTrailFilter_grpMessageID {
            get {
                return ResourceManager.GetString("AuditTrailFilter_grpMessageID", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Actions ähnelt.
        /// </summary>
        public static string AuditTrailFilter_grpSignedActions {
            get {
                return ResourceManager.GetString("AuditTrailFilter_grpSignedActions", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die User ähnelt.
        /// </summary>
        public static string AuditTrailFilter_grpUser {
            get {
                return ResourceManager.GetString("AuditTrailFilter_grpUser", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Context ähnelt.
        /// </summary>
        public static string AuditTrailFilter_HeaderContext {
            get {
                return ResourceManager.GetString("AuditTrailFilter_HeaderContext", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter ähnelt.
        /// </summary>
        public static string AuditTrailFilter_HeaderFilter {
            get {
                return ResourceManager.GetString("AuditTrailFilter_HeaderFilter", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Display all audit trail messages ähnelt.
        /// </summary>
        public static string AuditTrailFilter_radAll {
            get {
                return ResourceManager.GetString("AuditTrailFilter_radAll", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die All ähnelt.
        /// </summary>
        public static string AuditTrailFilter_radAllActions {
            get {
                return ResourceManager.GetString("AuditTrailFilter_radAllActions", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die All Computers ähnelt.
        /// </summary>
        public static string AuditTrailFilter_radAllComputers {
            get {
                return ResourceManager.GetString("AuditTrailFilter_radAllComputers", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die All Users ähnelt.
        /// </summary>
        public static string AuditTrailFilter_radAllusers {
            get {
                return ResourceManager.GetString("AuditTrailFilter_radAllusers", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die English language only ähnelt.
        /// </summary>
        public static string AuditTrailFilter_radEnglish {
            get {
                return ResourceManager.GetString("AuditTrailFilter_radEnglish", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Signed Only ähnelt.
        /// </summary>
        public static string AuditTrailFilter_radSignedOnly {
            get {
                return ResourceManager.GetString("AuditTrailFilter_radSignedOnly", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Specific ähnelt.
        /// </summary>
        public static string AuditTrailFilter_radSpecific {
            get {
                return ResourceManager.GetString("AuditTrailFilter_radSpecific", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die System language ähnelt.
        /// </summary>
        public static string AuditTrailFilter_radSystemLanguage {
            get {
                return ResourceManager.GetString("AuditTrailFilter_radSystemLanguage", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die This Computer ähnelt.
        /// </summary>
        public static string AuditTrailFilter_radThisComputer {
            get {
                return ResourceManager.GetString("AuditTrailFilter_radThisComputer", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die From ähnelt.
        /// </summary>
        public static string AuditTrailFilter_txtDateFrom {
            get {
                return ResourceManager.GetString("AuditTrailFilter_txtDateFrom", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die To ähnelt.
        /// </summary>
        public static string AuditTrailFilter_txtDateTo {
            get {
                return ResourceManager.GetString("AuditTrailFilter_txtDateTo", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Experiment Name ähnelt.
        /// </summary>
        public static string AuditTrailFilter_txtExperimentName {
            get {
                return ResourceManager.GetString("AuditTrailFilter_txtExperimentName", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Message ID ähnelt.
        /// </summary>
        public static string AuditTrailFilter_txtID {
            get {
                return ResourceManager.GetString("AuditTrailFilter_txtID", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Language ähnelt.
        /// </summary>
        public static string AuditTrailFilter_txtLanguage {
            get {
                return ResourceManager.GetString("AuditTrailFilter_txtLanguage", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die dd/MM/yyyy ähnelt.
        /// </summary>
        public static string AuditTrailFilter_txtShortDate {
            get {
                return ResourceManager.GetString("AuditTrailFilter_txtShortDate", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die From ähnelt.
        /// </summary>
        public static string AuditTrailFilter_txtTimefrom {
            get {
                return ResourceManager.GetString("AuditTrailFilter_txtTimefrom", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die To ähnelt.
        /// </summary>
        public static string AuditTrailFilter_txtTimeTo {
            get {
                return ResourceManager.GetString("AuditTrailFilter_txtTimeTo", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die User Name ähnelt.
        /// </summary>
        public static string AuditTrailFilter_txtUserName {
            get {
                return ResourceManager.GetString("AuditTrailFilter_txtUserName", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Please confirm the information printing by selecting the button &apos;Print&apos;. ähnelt.
        /// </summary>
        public static string AuditTrailReport_PrintConfirmation_lbl {
            get {
                return ResourceManager.GetString("AuditTrailReport_PrintConfirmation_lbl", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Audit Trail ähnelt.
        /// </summary>
        public static string AuditTrailTabDisplayName {
            get {
                return ResourceManager.GetString("AuditTrailTabDisplayName", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Print ähnelt.
        /// </summary>
        public static string AuditTrailTable_Btn_Print {
            get {
                return ResourceManager.GetString("AuditTrailTable_Btn_Print", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Context ähnelt.
        /// </summary>
        public static string AuditTrailTable_Context {
            get {
                return ResourceManager.GetString("AuditTrailTable_Context", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Date and Time ähnelt.
        /// </summary>
        public static string AuditTrailTable_DateTime {
            get {
                return ResourceManager.GetString("AuditTrailTable_DateTime", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Experiment ähnelt.
        /// </summary>
        public static string AuditTrailTable_Experiment {
            get {
                return ResourceManager.GetString("AuditTrailTable_Experiment", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Information ähnelt.
        /// </summary>
        public static string AuditTrailTable_Information {
            get {
                return ResourceManager.GetString("AuditTrailTable_Information", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Message ähnelt.
        /// </summary>
        public static string AuditTrailTable_Message {
            get {
                return ResourceManager.GetString("AuditTrailTable_Message", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &lt;h1&gt;Audit Trail&lt;/h1&gt; ähnelt.
        /// </summary>
        public static string AuditTrailTable_Results_Region_Header {
            get {
                return ResourceManager.GetString("AuditTrailTable_Results_Region_Header", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Action ähnelt.
        /// </summary>
        public static string AuditTrailTable_SignedExp {
            get {
                return ResourceManager.GetString("AuditTrailTable_SignedExp", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Text ähnelt.
        /// </summary>
        public static string AuditTrailTable_Text {
            get {
                return ResourceManager.GetString("AuditTrailTable_Text", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die User ähnelt.
        /// </summary>
        public static string AuditTrailTable_User {
            get {
                return ResourceManager.GetString("AuditTrailTable_User", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Audit Trail Table ähnelt.
        /// </summary>
        public static string AuditTrailTable_WindowTitle {
            get {
                return ResourceManager.GetString("AuditTrailTable_WindowTitle", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Assay profiles: ähnelt.
        /// </summary>
        public static string ReusableResults_AssayProfiles {
            get {
                return ResourceManager.GetString("ReusableResults_AssayProfiles", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Purification chemistry ähnelt.
        /// </summary>
        public static string ReusableResults_Headline {
            get {
                return ResourceManager.GetString("ReusableResults_Headline", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Reusable Results ähnelt.
        /// </summary>
        public static string ReusableResultsTabDisplayName {
            get {
                return ResourceManager.GetString("ReusableResultsTabDisplayName", _resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Support Package ähnelt.
        /// </summary>
        public static string SupportPackageTabDisplayName {
            get {
                return ResourceManager.GetString("SupportPackageTabDisplayName", _resourceCulture);
            }
        }
        
        public class ResourceNames {
            public const string AuditTrailFilter__radSpecific = "AuditTrailFilter__radSpecific";
            public const string AuditTrailFilter__radThisUser = "AuditTrailFilter__radThisUser";
            public const string AuditTrailFilter_btnApplyFilter = "AuditTrailFilter_btnApplyFilter";
            public const string AuditTrailFilter_btnResetFilterSettings = "AuditTrailFilter_btnResetFilterSettings";
            public const string AuditTrailFilter_Display = "AuditTrailFilter_Display";
            public const string AuditTrailFilter_grpComputer = "AuditTrailFilter_grpComputer";
            public const string AuditTrailFilter_grpDateTime = "AuditTrailFilter_grpDateTime";
            public const string AuditTrailFilter_grpExperiment = "AuditTrailFilter_grpExperiment";
            public const string AuditTrailFilter_grpMessageID = "AuditTrailFilter_grpMessageID";
            public const string AuditTrailFilter_grpSignedActions = "AuditTrailFilter_grpSignedActions";
            public const string AuditTrailFilter_grpUser = "AuditTrailFilter_grpUser";
            public const string AuditTrailFilter_HeaderContext = "AuditTrailFilter_HeaderContext";
            public const string AuditTrailFilter_HeaderFilter = "AuditTrailFilter_HeaderFilter";
            public const string AuditTrailFilter_radAll = "AuditTrailFilter_radAll";
            public const string AuditTrailFilter_radAllActions = "AuditTrailFilter_radAllActions";
            public const string AuditTrailFilter_radAllComputers = "AuditTrailFilter_radAllComputers";
            public const string AuditTrailFilter_radAllusers = "AuditTrailFilter_radAllusers";
            public const string AuditTrailFilter_radEnglish = "AuditTrailFilter_radEnglish";
            public const string AuditTrailFilter_radSignedOnly = "AuditTrailFilter_radSignedOnly";
            public const string AuditTrailFilter_radSpecific = "AuditTrailFilter_radSpecific";
            public const string AuditTrailFilter_radSystemLanguage = "AuditTrailFilter_radSystemLanguage";
            public const string AuditTrailFilter_radThisComputer = "AuditTrailFilter_radThisComputer";
            public const string AuditTrailFilter_txtDateFrom = "AuditTrailFilter_txtDateFrom";
            public const string AuditTrailFilter_txtDateTo = "AuditTrailFilter_txtDateTo";
            public const string AuditTrailFilter_txtExperimentName = "AuditTrailFilter_txtExperimentName";
            public const string AuditTrailFilter_txtID = "AuditTrailFilter_txtID";
            public const string AuditTrailFilter_txtLanguage = "AuditTrailFilter_txtLanguage";
            public const string AuditTrailFilter_txtShortDate = "AuditTrailFilter_txtShortDate";
            public const string AuditTrailFilter_txtTimefrom = "AuditTrailFilter_txtTimefrom";
            public const string AuditTrailFilter_txtTimeTo = "AuditTrailFilter_txtTimeTo";
            public const string AuditTrailFilter_txtUserName = "AuditTrailFilter_txtUserName";
            public const string AuditTrailReport_PrintConfirmation_lbl = "AuditTrailReport_PrintConfirmation_lbl";
            public const string AuditTrailTabDisplayName = "AuditTrailTabDisplayName";
            public const string AuditTrailTable_Btn_Print = "AuditTrailTable_Btn_Print";
            public const string AuditTrailTable_Context = "AuditTrailTable_Context";
            public const string AuditTrailTable_DateTime = "AuditTrailTable_DateTime";
            public const string AuditTrailTable_Experiment = "AuditTrailTable_Experiment";
            public const string AuditTrailTable_Information = "AuditTrailTable_Information";
            public const string AuditTrailTable_Message = "AuditTrailTable_Message";
            public const string AuditTrailTable_Results_Region_Header = "AuditTrailTable_Results_Region_Header";
            public const string AuditTrailTable_SignedExp = "AuditTrailTable_SignedExp";
            public const string AuditTrailTable_Text = "AuditTrailTable_Text";
            public const string AuditTrailTable_User = "AuditTrailTable_User";
            public const string AuditTrailTable_WindowTitle = "AuditTrailTable_WindowTitle";
            public const string ReusableResults_AssayProfiles = "ReusableResults_AssayProfiles";
            public const string ReusableResults_Headline = "ReusableResults_Headline";
            public const string ReusableResultsTabDisplayName = "ReusableResultsTabDisplayName";
            public const string SupportPackageTabDisplayName = "SupportPackageTabDisplayName";
        }
        
        public class MessageKeys {
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter__radSpecific;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter__radThisUser;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_btnApplyFilter;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_btnResetFilterSettings;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_Display;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_grpComputer;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_grpDateTime;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_grpExperiment;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_grpMessageID;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_grpSignedActions;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_grpUser;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_HeaderContext;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_HeaderFilter;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_radAll;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_radAllActions;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_radAllComputers;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_radAllusers;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_radEnglish;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_radSignedOnly;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_radSpecific;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_radSystemLanguage;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_radThisComputer;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_txtDateFrom;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_txtDateTo;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_txtExperimentName;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_txtID;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_txtLanguage;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_txtShortDate;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_txtTimefrom;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_txtTimeTo;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailFilter_txtUserName;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailReport_PrintConfirmation_lbl;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailTabDisplayName;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailTable_Btn_Print;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailTable_Context;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailTable_DateTime;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailTable_Experiment;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailTable_Information;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailTable_Message;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailTable_Results_Region_Header;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailTable_SignedExp;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailTable_Text;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailTable_User;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _AuditTrailTable_WindowTitle;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _ReusableResults_AssayProfiles;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _ReusableResults_Headline;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _ReusableResultsTabDisplayName;
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _SupportPackageTabDisplayName;
            
            static MessageKeys() {
                _AuditTrailFilter__radSpecific = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter__radSpecific", 650041);
                _AuditTrailFilter__radThisUser = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter__radThisUser", 650040);
                _AuditTrailFilter_btnApplyFilter = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_btnApplyFilter", 650039);
                _AuditTrailFilter_btnResetFilterSettings = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_btnResetFilterSettings", 650038);
                _AuditTrailFilter_Display = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_Display", 650000);
                _AuditTrailFilter_grpComputer = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_grpComputer", 650026);
                _AuditTrailFilter_grpDateTime = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_grpDateTime", 650003);
                _AuditTrailFilter_grpExperiment = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_grpExperiment", 650022);
                _AuditTrailFilter_grpMessageID = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_grpMessageID", 650019);
                _AuditTrailFilter_grpSignedActions = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_grpSignedActions", 650058);
                _AuditTrailFilter_grpUser = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_grpUser", 650005);
                _AuditTrailFilter_HeaderContext = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_HeaderContext", 650030);
                _AuditTrailFilter_HeaderFilter = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_HeaderFilter", 650036);
                _AuditTrailFilter_radAll = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_radAll", 650020);
                _AuditTrailFilter_radAllActions = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_radAllActions", 650059);
                _AuditTrailFilter_radAllComputers = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_radAllComputers", 650029);
                _AuditTrailFilter_radAllusers = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_radAllusers", 650037);
                _AuditTrailFilter_radEnglish = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_radEnglish", 650033);
                _AuditTrailFilter_radSignedOnly = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_radSignedOnly", 650055);
                _AuditTrailFilter_radSpecific = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_radSpecific", 650007);
                _AuditTrailFilter_radSystemLanguage = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_radSystemLanguage", 650042);
                _AuditTrailFilter_radThisComputer = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_radThisComputer", 650027);
                _AuditTrailFilter_txtDateFrom = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_txtDateFrom", 650009);
                _AuditTrailFilter_txtDateTo = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_txtDateTo", 650015);
                _AuditTrailFilter_txtExperimentName = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_txtExperimentName", 650024);
                _AuditTrailFilter_txtID = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_txtID", 650010);
                _AuditTrailFilter_txtLanguage = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_txtLanguage", 650031);
                _AuditTrailFilter_txtShortDate = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_txtShortDate", 650016);
                _AuditTrailFilter_txtTimefrom = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_txtTimefrom", 650011);
                _AuditTrailFilter_txtTimeTo = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_txtTimeTo", 650012);
                _AuditTrailFilter_txtUserName = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailFilter_txtUserName", 650017);
                _AuditTrailReport_PrintConfirmation_lbl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailReport_PrintConfirmation_lbl", 650061);
                _AuditTrailTabDisplayName = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailTabDisplayName", 650052);
                _AuditTrailTable_Btn_Print = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailTable_Btn_Print", 650050);
                _AuditTrailTable_Context = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailTable_Context", 650043);
                _AuditTrailTable_DateTime = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailTable_DateTime", 650044);
                _AuditTrailTable_Experiment = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailTable_Experiment", 650045);
                _AuditTrailTable_Information = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailTable_Information", 650051);
                _AuditTrailTable_Message = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailTable_Message", 650046);
                _AuditTrailTable_Results_Region_Header = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailTable_Results_Region_Header", 650062);
                _AuditTrailTable_SignedExp = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailTable_SignedExp", 650057);
                _AuditTrailTable_Text = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailTable_Text", 650047);
                _AuditTrailTable_User = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailTable_User", 650048);
                _AuditTrailTable_WindowTitle = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "AuditTrailTable_WindowTitle", 650066);
                _ReusableResults_AssayProfiles = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "ReusableResults_AssayProfiles", 650064);
                _ReusableResults_Headline = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "ReusableResults_Headline", 650063);
                _ReusableResultsTabDisplayName = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "ReusableResultsTabDisplayName", 650065);
                _SupportPackageTabDisplayName = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(Ident.Service.Resources.Labels.ResourceManager, "SupportPackageTabDisplayName", 650053);
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter__radSpecific {
                get {
                    return _AuditTrailFilter__radSpecific;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter__radThisUser {
                get {
                    return _AuditTrailFilter__radThisUser;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_btnApplyFilter {
                get {
                    return _AuditTrailFilter_btnApplyFilter;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_btnResetFilterSettings {
                get {
                    return _AuditTrailFilter_btnResetFilterSettings;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_Display {
                get {
                    return _AuditTrailFilter_Display;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_grpComputer {
                get {
                    return _AuditTrailFilter_grpComputer;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_grpDateTime {
                get {
                    return _AuditTrailFilter_grpDateTime;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_grpExperiment {
                get {
                    return _AuditTrailFilter_grpExperiment;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_grpMessageID {
                get {
                    return _AuditTrailFilter_grpMessageID;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_grpSignedActions {
                get {
                    return _AuditTrailFilter_grpSignedActions;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_grpUser {
                get {
                    return _AuditTrailFilter_grpUser;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_HeaderContext {
                get {
                    return _AuditTrailFilter_HeaderContext;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_HeaderFilter {
                get {
                    return _AuditTrailFilter_HeaderFilter;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_radAll {
                get {
                    return _AuditTrailFilter_radAll;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_radAllActions {
                get {
                    return _AuditTrailFilter_radAllActions;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_radAllComputers {
                get {
                    return _AuditTrailFilter_radAllComputers;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_radAllusers {
                get {
                    return _AuditTrailFilter_radAllusers;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_radEnglish {
                get {
                    return _AuditTrailFilter_radEnglish;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_radSignedOnly {
                get {
                    return _AuditTrailFilter_radSignedOnly;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_radSpecific {
                get {
                    return _AuditTrailFilter_radSpecific;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_radSystemLanguage {
                get {
                    return _AuditTrailFilter_radSystemLanguage;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_radThisComputer {
                get {
                    return _AuditTrailFilter_radThisComputer;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_txtDateFrom {
                get {
                    return _AuditTrailFilter_txtDateFrom;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_txtDateTo {
                get {
                    return _AuditTrailFilter_txtDateTo;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_txtExperimentName {
                get {
                    return _AuditTrailFilter_txtExperimentName;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_txtID {
                get {
                    return _AuditTrailFilter_txtID;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_txtLanguage {
                get {
                    return _AuditTrailFilter_txtLanguage;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_txtShortDate {
                get {
                    return _AuditTrailFilter_txtShortDate;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_txtTimefrom {
                get {
                    return _AuditTrailFilter_txtTimefrom;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_txtTimeTo {
                get {
                    return _AuditTrailFilter_txtTimeTo;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailFilter_txtUserName {
                get {
                    return _AuditTrailFilter_txtUserName;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailReport_PrintConfirmation_lbl {
                get {
                    return _AuditTrailReport_PrintConfirmation_lbl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailTabDisplayName {
                get {
                    return _AuditTrailTabDisplayName;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailTable_Btn_Print {
                get {
                    return _AuditTrailTable_Btn_Print;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailTable_Context {
                get {
                    return _AuditTrailTable_Context;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailTable_DateTime {
                get {
                    return _AuditTrailTable_DateTime;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailTable_Experiment {
                get {
                    return _AuditTrailTable_Experiment;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailTable_Information {
                get {
                    return _AuditTrailTable_Information;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailTable_Message {
                get {
                    return _AuditTrailTable_Message;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailTable_Results_Region_Header {
                get {
                    return _AuditTrailTable_Results_Region_Header;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailTable_SignedExp {
                get {
                    return _AuditTrailTable_SignedExp;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailTable_Text {
                get {
                    return _AuditTrailTable_Text;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailTable_User {
                get {
                    return _AuditTrailTable_User;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey AuditTrailTable_WindowTitle {
                get {
                    return _AuditTrailTable_WindowTitle;
                }
            }

            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey ReusableResults_AssayProfiles {
                get {
                    return _ReusableResults_AssayProfiles;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey ReusableResults_Headline {
                get {
                    return _ReusableResults_Headline;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey ReusableResultsTabDisplayName {
                get {
                    return _ReusableResultsTabDisplayName;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey SupportPackageTabDisplayName {
                get {
                    return _SupportPackageTabDisplayName;
                }
            }
        }
    }
}
