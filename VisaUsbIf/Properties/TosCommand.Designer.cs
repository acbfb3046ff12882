namespace VisaUsbIf.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class TosCommand {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TosCommand() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VisaUsbIf.Properties.TosCommand", typeof(TosCommand).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   すべて大文字で書かれた厳密に型指定されたこのリソース クラスを使用して、現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Abort に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Abort {
            get {
                return ResourceManager.GetString("Abort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ClearProtection に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ClearProtection {
            get {
                return ResourceManager.GetString("ClearProtection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CLS に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CLS {
            get {
                return ResourceManager.GetString("CLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ESR に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ESR {
            get {
                return ResourceManager.GetString("ESR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IDN に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IDN {
            get {
                return ResourceManager.GetString("IDN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   LowerJudgAcw に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LowerJudgAcw {
            get {
                return ResourceManager.GetString("LowerJudgAcw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   LowerJudgDcw に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LowerJudgDcw {
            get {
                return ResourceManager.GetString("LowerJudgDcw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   LowerJudgIr に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LowerJudgIr {
            get {
                return ResourceManager.GetString("LowerJudgIr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   LowerJudgValidAcw に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LowerJudgValidAcw {
            get {
                return ResourceManager.GetString("LowerJudgValidAcw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   LowerJudgValidDcw に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LowerJudgValidDcw {
            get {
                return ResourceManager.GetString("LowerJudgValidDcw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   LowerJudgValidIr に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LowerJudgValidIr {
            get {
                return ResourceManager.GetString("LowerJudgValidIr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MeasTime に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MeasTime {
            get {
                return ResourceManager.GetString("MeasTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ProtStatusCondition に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ProtStatusCondition {
            get {
                return ResourceManager.GetString("ProtStatusCondition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Result に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Result {
            get {
                return ResourceManager.GetString("Result", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RiseTimeAcw に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RiseTimeAcw {
            get {
                return ResourceManager.GetString("RiseTimeAcw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RiseTimeDcw に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RiseTimeDcw {
            get {
                return ResourceManager.GetString("RiseTimeDcw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SystDate に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SystDate {
            get {
                return ResourceManager.GetString("SystDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SystLoc に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SystLoc {
            get {
                return ResourceManager.GetString("SystLoc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SystRem に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SystRem {
            get {
                return ResourceManager.GetString("SystRem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SystTime に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SystTime {
            get {
                return ResourceManager.GetString("SystTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TestExec に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TestExec {
            get {
                return ResourceManager.GetString("TestExec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TestMode に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TestMode {
            get {
                return ResourceManager.GetString("TestMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TestPositiveTransition に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TestPositiveTransition {
            get {
                return ResourceManager.GetString("TestPositiveTransition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TestStatusCondition に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TestStatusCondition {
            get {
                return ResourceManager.GetString("TestStatusCondition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TestStatusEvent に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TestStatusEvent {
            get {
                return ResourceManager.GetString("TestStatusEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TestTimeAcw に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TestTimeAcw {
            get {
                return ResourceManager.GetString("TestTimeAcw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TestTimeDcw に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TestTimeDcw {
            get {
                return ResourceManager.GetString("TestTimeDcw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TestTimeIr に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TestTimeIr {
            get {
                return ResourceManager.GetString("TestTimeIr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TestTimeValidAcw に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TestTimeValidAcw {
            get {
                return ResourceManager.GetString("TestTimeValidAcw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TestTimeValidDcw に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TestTimeValidDcw {
            get {
                return ResourceManager.GetString("TestTimeValidDcw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TestTimeValidIr に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TestTimeValidIr {
            get {
                return ResourceManager.GetString("TestTimeValidIr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TrigSourceBus に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TrigSourceBus {
            get {
                return ResourceManager.GetString("TrigSourceBus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TrigSourceExt に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TrigSourceExt {
            get {
                return ResourceManager.GetString("TrigSourceExt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TrigTest に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TrigTest {
            get {
                return ResourceManager.GetString("TrigTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UpperJudgAcw に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UpperJudgAcw {
            get {
                return ResourceManager.GetString("UpperJudgAcw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UpperJudgDcw に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UpperJudgDcw {
            get {
                return ResourceManager.GetString("UpperJudgDcw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UpperJudgIr に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UpperJudgIr {
            get {
                return ResourceManager.GetString("UpperJudgIr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UpperJudgValidIr に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string UpperJudgValidIr {
            get {
                return ResourceManager.GetString("UpperJudgValidIr", resourceCulture);
            }
        }
    }
}
