namespace INpass.Properties {
    
    
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("INpass.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   このリソース クラスを使用して、すべての要求に対して現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string DESC_TITLE_HEADER {
            get {
                return ResourceManager.GetString("DESC_TITLE_HEADER", resourceCulture);
            }
        }
        
        public static string E_DEVCON_NOTFOUND {
            get {
                return ResourceManager.GetString("E_DEVCON_NOTFOUND", resourceCulture);
            }
        }
        
        public static string FORM_CAPTION {
            get {
                return ResourceManager.GetString("FORM_CAPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap HelpBack01 {
            get {
                object obj = ResourceManager.GetObject("HelpBack01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   ローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap INpassLogo01 {
            get {
                object obj = ResourceManager.GetObject("INpassLogo01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Icon inpassv3 {
            get {
                object obj = ResourceManager.GetObject("inpassv3", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static string LOCAL_FILE {
            get {
                return ResourceManager.GetString("LOCAL_FILE", resourceCulture);
            }
        }
        
        public static string MSG_ERROR_CAPTION {
            get {
                return ResourceManager.GetString("MSG_ERROR_CAPTION", resourceCulture);
            }
        }
        
        public static string NICV_COL0 {
            get {
                return ResourceManager.GetString("NICV_COL0", resourceCulture);
            }
        }
        
        public static string NICV_COL1 {
            get {
                return ResourceManager.GetString("NICV_COL1", resourceCulture);
            }
        }
        
        public static string NICV_COL2 {
            get {
                return ResourceManager.GetString("NICV_COL2", resourceCulture);
            }
        }
        
        public static string NICV_COL3 {
            get {
                return ResourceManager.GetString("NICV_COL3", resourceCulture);
            }
        }
        
        public static string NICV_COL4 {
            get {
                return ResourceManager.GetString("NICV_COL4", resourceCulture);
            }
        }
        
        public static string NICV_COL5 {
            get {
                return ResourceManager.GetString("NICV_COL5", resourceCulture);
            }
        }
        
        public static string NICV_DETAIL {
            get {
                return ResourceManager.GetString("NICV_DETAIL", resourceCulture);
            }
        }
        
        public static string NICV_FIND_END {
            get {
                return ResourceManager.GetString("NICV_FIND_END", resourceCulture);
            }
        }
        
        public static string NICV_FIND_NOTFOUND {
            get {
                return ResourceManager.GetString("NICV_FIND_NOTFOUND", resourceCulture);
            }
        }
        
        public static string P0_INFORMATION {
            get {
                return ResourceManager.GetString("P0_INFORMATION", resourceCulture);
            }
        }
        
        public static string P0_LBL_BTNSDESC {
            get {
                return ResourceManager.GetString("P0_LBL_BTNSDESC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap P0_SIDE01 {
            get {
                object obj = ResourceManager.GetObject("P0_SIDE01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string P0_STRTITLE {
            get {
                return ResourceManager.GetString("P0_STRTITLE", resourceCulture);
            }
        }
        
        public static string P1_ANOTHER1 {
            get {
                return ResourceManager.GetString("P1_ANOTHER1", resourceCulture);
            }
        }
        
        public static string P1_BTN_SELECT_L3B {
            get {
                return ResourceManager.GetString("P1_BTN_SELECT_L3B", resourceCulture);
            }
        }
        
        public static string P1_INFORMATION {
            get {
                return ResourceManager.GetString("P1_INFORMATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap P1_LOADING01 {
            get {
                object obj = ResourceManager.GetObject("P1_LOADING01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string P1_LOCAL_NOT_FOUND {
            get {
                return ResourceManager.GetString("P1_LOCAL_NOT_FOUND", resourceCulture);
            }
        }
        
        public static string P1_MSG_DIR_NOTFOUND {
            get {
                return ResourceManager.GetString("P1_MSG_DIR_NOTFOUND", resourceCulture);
            }
        }
        
        public static string P1_MSG_TITLE {
            get {
                return ResourceManager.GetString("P1_MSG_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap P1_NG {
            get {
                object obj = ResourceManager.GetObject("P1_NG", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap P1_OK {
            get {
                object obj = ResourceManager.GetObject("P1_OK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap P1_SKIP {
            get {
                object obj = ResourceManager.GetObject("P1_SKIP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string P1_STEP1 {
            get {
                return ResourceManager.GetString("P1_STEP1", resourceCulture);
            }
        }
        
        public static string P1_STEP1_NG {
            get {
                return ResourceManager.GetString("P1_STEP1_NG", resourceCulture);
            }
        }
        
        public static string P1_STEP1_OK {
            get {
                return ResourceManager.GetString("P1_STEP1_OK", resourceCulture);
            }
        }
        
        public static string P1_STEP2 {
            get {
                return ResourceManager.GetString("P1_STEP2", resourceCulture);
            }
        }
        
        public static string P1_STEP3 {
            get {
                return ResourceManager.GetString("P1_STEP3", resourceCulture);
            }
        }
        
        public static string P1_STEP4 {
            get {
                return ResourceManager.GetString("P1_STEP4", resourceCulture);
            }
        }
        
        public static string P2_COL0 {
            get {
                return ResourceManager.GetString("P2_COL0", resourceCulture);
            }
        }
        
        public static string P2_COL1 {
            get {
                return ResourceManager.GetString("P2_COL1", resourceCulture);
            }
        }
        
        public static string P2_COL2 {
            get {
                return ResourceManager.GetString("P2_COL2", resourceCulture);
            }
        }
        
        public static string P2_COL3 {
            get {
                return ResourceManager.GetString("P2_COL3", resourceCulture);
            }
        }
        
        public static string P2_COL4 {
            get {
                return ResourceManager.GetString("P2_COL4", resourceCulture);
            }
        }
        
        public static string P2_COL5 {
            get {
                return ResourceManager.GetString("P2_COL5", resourceCulture);
            }
        }
        
        public static string P2_COL6 {
            get {
                return ResourceManager.GetString("P2_COL6", resourceCulture);
            }
        }
        
        public static string P2_EXIT_CHECK {
            get {
                return ResourceManager.GetString("P2_EXIT_CHECK", resourceCulture);
            }
        }
        
        public static string P2_INFORMATION {
            get {
                return ResourceManager.GetString("P2_INFORMATION", resourceCulture);
            }
        }
        
        public static string P2_NOTE_0X01 {
            get {
                return ResourceManager.GetString("P2_NOTE_0X01", resourceCulture);
            }
        }
        
        public static string P2_NOTE_0X01_DESCRIPTION {
            get {
                return ResourceManager.GetString("P2_NOTE_0X01_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string P2_NOTE_0X01_DETAIL {
            get {
                return ResourceManager.GetString("P2_NOTE_0X01_DETAIL", resourceCulture);
            }
        }
        
        public static string P2_NOTE_0X02 {
            get {
                return ResourceManager.GetString("P2_NOTE_0X02", resourceCulture);
            }
        }
        
        public static string P2_NOTE_0X02_DETAIL {
            get {
                return ResourceManager.GetString("P2_NOTE_0X02_DETAIL", resourceCulture);
            }
        }
        
        public static string P3_INFO1 {
            get {
                return ResourceManager.GetString("P3_INFO1", resourceCulture);
            }
        }
        
        public static string P3_INFO2 {
            get {
                return ResourceManager.GetString("P3_INFO2", resourceCulture);
            }
        }
        
        public static string P3_INFORMATION {
            get {
                return ResourceManager.GetString("P3_INFORMATION", resourceCulture);
            }
        }
        
        public static string P3_PASS_IRQ {
            get {
                return ResourceManager.GetString("P3_PASS_IRQ", resourceCulture);
            }
        }
        
        public static string P3_PASS_MSI {
            get {
                return ResourceManager.GetString("P3_PASS_MSI", resourceCulture);
            }
        }
        
        public static string P3_PASS_NOIRQ {
            get {
                return ResourceManager.GetString("P3_PASS_NOIRQ", resourceCulture);
            }
        }
        
        public static string P3_PASS_RETURN {
            get {
                return ResourceManager.GetString("P3_PASS_RETURN", resourceCulture);
            }
        }
        
        public static string P4_CAUTION_CONFLICT {
            get {
                return ResourceManager.GetString("P4_CAUTION_CONFLICT", resourceCulture);
            }
        }
        
        public static string P4_CAUTION_ETHERCAT {
            get {
                return ResourceManager.GetString("P4_CAUTION_ETHERCAT", resourceCulture);
            }
        }
        
        public static string P4_CAUTION_INTIME {
            get {
                return ResourceManager.GetString("P4_CAUTION_INTIME", resourceCulture);
            }
        }
        
        public static string P4_CAUTION_LIST_TITLE {
            get {
                return ResourceManager.GetString("P4_CAUTION_LIST_TITLE", resourceCulture);
            }
        }
        
        public static string P4_CAUTION_TITLE {
            get {
                return ResourceManager.GetString("P4_CAUTION_TITLE", resourceCulture);
            }
        }
        
        public static string P4_COL_0 {
            get {
                return ResourceManager.GetString("P4_COL_0", resourceCulture);
            }
        }
        
        public static string P4_FORCE_CHECK {
            get {
                return ResourceManager.GetString("P4_FORCE_CHECK", resourceCulture);
            }
        }
        
        public static string P4_FORCE_CHECK_TITLE {
            get {
                return ResourceManager.GetString("P4_FORCE_CHECK_TITLE", resourceCulture);
            }
        }
        
        public static string P4_INFORMATION {
            get {
                return ResourceManager.GetString("P4_INFORMATION", resourceCulture);
            }
        }
        
        public static string P4_IP_TYPE_0 {
            get {
                return ResourceManager.GetString("P4_IP_TYPE_0", resourceCulture);
            }
        }
        
        public static string P4_IP_TYPE_1 {
            get {
                return ResourceManager.GetString("P4_IP_TYPE_1", resourceCulture);
            }
        }
        
        public static string P4_IP_V4_GATEWAY {
            get {
                return ResourceManager.GetString("P4_IP_V4_GATEWAY", resourceCulture);
            }
        }
        
        public static string P4_IP_V4_IP {
            get {
                return ResourceManager.GetString("P4_IP_V4_IP", resourceCulture);
            }
        }
        
        public static string P4_IP_V4_NETMASK {
            get {
                return ResourceManager.GetString("P4_IP_V4_NETMASK", resourceCulture);
            }
        }
        
        public static string P4_IP_V6_IP {
            get {
                return ResourceManager.GetString("P4_IP_V6_IP", resourceCulture);
            }
        }
        
        public static string P4_IP_V6_PREFIX {
            get {
                return ResourceManager.GetString("P4_IP_V6_PREFIX", resourceCulture);
            }
        }
        
        public static string P4_NETWORK_TYPE_0 {
            get {
                return ResourceManager.GetString("P4_NETWORK_TYPE_0", resourceCulture);
            }
        }
        
        public static string P4_NETWORK_TYPE_1 {
            get {
                return ResourceManager.GetString("P4_NETWORK_TYPE_1", resourceCulture);
            }
        }
        
        public static string P4_NETWORK_TYPE_X {
            get {
                return ResourceManager.GetString("P4_NETWORK_TYPE_X", resourceCulture);
            }
        }
        
        public static string P4_NOT_INSTALLED_ECAT {
            get {
                return ResourceManager.GetString("P4_NOT_INSTALLED_ECAT", resourceCulture);
            }
        }
        
        public static string P4_NOT_INSTALLED_INTIME {
            get {
                return ResourceManager.GetString("P4_NOT_INSTALLED_INTIME", resourceCulture);
            }
        }
        
        public static string P4_NOTE_CHECK {
            get {
                return ResourceManager.GetString("P4_NOTE_CHECK", resourceCulture);
            }
        }
        
        public static string P4_NOTE_NIC {
            get {
                return ResourceManager.GetString("P4_NOTE_NIC", resourceCulture);
            }
        }
        
        public static string P4_NOTE_TITLE {
            get {
                return ResourceManager.GetString("P4_NOTE_TITLE", resourceCulture);
            }
        }
        
        public static string P5_INFORMATION {
            get {
                return ResourceManager.GetString("P5_INFORMATION", resourceCulture);
            }
        }
        
        public static string P5_IP_TYPE_0 {
            get {
                return ResourceManager.GetString("P5_IP_TYPE_0", resourceCulture);
            }
        }
        
        public static string P5_IP_TYPE_1 {
            get {
                return ResourceManager.GetString("P5_IP_TYPE_1", resourceCulture);
            }
        }
        
        public static string P5_ITEM_0 {
            get {
                return ResourceManager.GetString("P5_ITEM_0", resourceCulture);
            }
        }
        
        public static string P5_ITEM_1 {
            get {
                return ResourceManager.GetString("P5_ITEM_1", resourceCulture);
            }
        }
        
        public static string P5_ITEM_2 {
            get {
                return ResourceManager.GetString("P5_ITEM_2", resourceCulture);
            }
        }
        
        public static string P5_ITEM_3 {
            get {
                return ResourceManager.GetString("P5_ITEM_3", resourceCulture);
            }
        }
        
        public static string P5_ITEM_4 {
            get {
                return ResourceManager.GetString("P5_ITEM_4", resourceCulture);
            }
        }
        
        public static string P5_ITEM_5 {
            get {
                return ResourceManager.GetString("P5_ITEM_5", resourceCulture);
            }
        }
        
        public static string P5_ITEM_6 {
            get {
                return ResourceManager.GetString("P5_ITEM_6", resourceCulture);
            }
        }
        
        public static string P5_ITEM_7 {
            get {
                return ResourceManager.GetString("P5_ITEM_7", resourceCulture);
            }
        }
        
        public static string P5_ITEM_8 {
            get {
                return ResourceManager.GetString("P5_ITEM_8", resourceCulture);
            }
        }
        
        public static string P5_ITEM_9 {
            get {
                return ResourceManager.GetString("P5_ITEM_9", resourceCulture);
            }
        }
        
        public static string P5_LV_COL_0 {
            get {
                return ResourceManager.GetString("P5_LV_COL_0", resourceCulture);
            }
        }
        
        public static string P5_LV_COL_1 {
            get {
                return ResourceManager.GetString("P5_LV_COL_1", resourceCulture);
            }
        }
        
        public static string P5_MOVE_TO_0 {
            get {
                return ResourceManager.GetString("P5_MOVE_TO_0", resourceCulture);
            }
        }
        
        public static string P5_MOVE_TO_1 {
            get {
                return ResourceManager.GetString("P5_MOVE_TO_1", resourceCulture);
            }
        }
        
        public static string P5_MOVE_TYPE_0 {
            get {
                return ResourceManager.GetString("P5_MOVE_TYPE_0", resourceCulture);
            }
        }
        
        public static string P5_MOVE_TYPE_1 {
            get {
                return ResourceManager.GetString("P5_MOVE_TYPE_1", resourceCulture);
            }
        }
        
        public static string P5_NETWORK_TYPE_0 {
            get {
                return ResourceManager.GetString("P5_NETWORK_TYPE_0", resourceCulture);
            }
        }
        
        public static string P5_NETWORK_TYPE_1 {
            get {
                return ResourceManager.GetString("P5_NETWORK_TYPE_1", resourceCulture);
            }
        }
        
        public static string P5_PREP6_CHECK {
            get {
                return ResourceManager.GetString("P5_PREP6_CHECK", resourceCulture);
            }
        }
        
        public static string P6_INFORMATION {
            get {
                return ResourceManager.GetString("P6_INFORMATION", resourceCulture);
            }
        }
        
        public static string P6_LOG_SUCCESS {
            get {
                return ResourceManager.GetString("P6_LOG_SUCCESS", resourceCulture);
            }
        }
        
        public static string P6_STEP1 {
            get {
                return ResourceManager.GetString("P6_STEP1", resourceCulture);
            }
        }
        
        public static string P6_STEP2_ECAT {
            get {
                return ResourceManager.GetString("P6_STEP2_ECAT", resourceCulture);
            }
        }
        
        public static string P6_STEP2_TCP {
            get {
                return ResourceManager.GetString("P6_STEP2_TCP", resourceCulture);
            }
        }
        
        public static string P7_DOESNOTREBOOT {
            get {
                return ResourceManager.GetString("P7_DOESNOTREBOOT", resourceCulture);
            }
        }
        
        public static string P7_ENDTITLE {
            get {
                return ResourceManager.GetString("P7_ENDTITLE", resourceCulture);
            }
        }
        
        public static string P7_INFORMATION {
            get {
                return ResourceManager.GetString("P7_INFORMATION", resourceCulture);
            }
        }
        
        public static string P7_PREREBOOT {
            get {
                return ResourceManager.GetString("P7_PREREBOOT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap PX_BACK03 {
            get {
                object obj = ResourceManager.GetObject("PX_BACK03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string PX_BTN_DESC_BACK {
            get {
                return ResourceManager.GetString("PX_BTN_DESC_BACK", resourceCulture);
            }
        }
        
        public static string PX_BTN_DESC_EXIT {
            get {
                return ResourceManager.GetString("PX_BTN_DESC_EXIT", resourceCulture);
            }
        }
        
        public static string PX_BTN_DESC_EXPORT {
            get {
                return ResourceManager.GetString("PX_BTN_DESC_EXPORT", resourceCulture);
            }
        }
        
        public static string PX_BTN_DESC_LIST {
            get {
                return ResourceManager.GetString("PX_BTN_DESC_LIST", resourceCulture);
            }
        }
        
        public static string PX_BTN_DESC_NEXT {
            get {
                return ResourceManager.GetString("PX_BTN_DESC_NEXT", resourceCulture);
            }
        }
        
        public static string PX_BTN_DESC_VERSION {
            get {
                return ResourceManager.GetString("PX_BTN_DESC_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap PX_CHECK {
            get {
                object obj = ResourceManager.GetObject("PX_CHECK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap PX_DEV02 {
            get {
                object obj = ResourceManager.GetObject("PX_DEV02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap PX_DEV03 {
            get {
                object obj = ResourceManager.GetObject("PX_DEV03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap PX_DEV04 {
            get {
                object obj = ResourceManager.GetObject("PX_DEV04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string PX_DISABLED {
            get {
                return ResourceManager.GetString("PX_DISABLED", resourceCulture);
            }
        }
        
        public static string PX_ENABLED {
            get {
                return ResourceManager.GetString("PX_ENABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Icon PX_FIND {
            get {
                object obj = ResourceManager.GetObject("PX_FIND", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   ローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap PX_LEFTBACK03 {
            get {
                object obj = ResourceManager.GetObject("PX_LEFTBACK03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap PX_OUT {
            get {
                object obj = ResourceManager.GetObject("PX_OUT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap PX_SAFE {
            get {
                object obj = ResourceManager.GetObject("PX_SAFE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap PX_SIDE02 {
            get {
                object obj = ResourceManager.GetObject("PX_SIDE02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap PX_WARNING01 {
            get {
                object obj = ResourceManager.GetObject("PX_WARNING01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string REG_PCIPATH {
            get {
                return ResourceManager.GetString("REG_PCIPATH", resourceCulture);
            }
        }
        
        public static string URL_HPE2 {
            get {
                return ResourceManager.GetString("URL_HPE2", resourceCulture);
            }
        }
        
        public static string URL_INTIME4 {
            get {
                return ResourceManager.GetString("URL_INTIME4", resourceCulture);
            }
        }
        
        public static string URL_INTIME5 {
            get {
                return ResourceManager.GetString("URL_INTIME5", resourceCulture);
            }
        }
        
        public static string VER_BTN_COPY {
            get {
                return ResourceManager.GetString("VER_BTN_COPY", resourceCulture);
            }
        }
        
        public static string VER_COL_0 {
            get {
                return ResourceManager.GetString("VER_COL_0", resourceCulture);
            }
        }
        
        public static string VER_COL_1 {
            get {
                return ResourceManager.GetString("VER_COL_1", resourceCulture);
            }
        }
        
        public static string VER_COPY_MSG {
            get {
                return ResourceManager.GetString("VER_COPY_MSG", resourceCulture);
            }
        }
        
        public static string VER_COPY_MSG_ERROR {
            get {
                return ResourceManager.GetString("VER_COPY_MSG_ERROR", resourceCulture);
            }
        }
        
        public static string VER_COPY_TITLE_ERROR {
            get {
                return ResourceManager.GetString("VER_COPY_TITLE_ERROR", resourceCulture);
            }
        }
        
        public static string VER_COPY_TITLE_INFO {
            get {
                return ResourceManager.GetString("VER_COPY_TITLE_INFO", resourceCulture);
            }
        }
    }
}
