/*
 * Keeps a list of device and driver blacklist entries, stores it as XML in a file chosen by
 * culture name, and matches a target name against the entries. BlacklistItems adds an Add overload
 * that builds an entry from its fields. BlackList builds on it with static Save and Load methods
 * and two lookups. IsDriverHit and IsNameHit each return the index of the first matching entry and
 * set a support flag from that entry's level. Save passes failures on to the caller, while Load
 * reports failure by returning null; both file names are relative, so they resolve against the
 * process's current directory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;

//InstallerCTRL参照


namespace UserUtility
{
    /// <summary>
    /// A list of blacklist entries whose extra Add overload takes the entry fields one by one and
    /// appends a new BlacklistItem built from them.
    /// </summary>
    public class BlacklistItems : List<BlacklistItem>
    {
        /// <summary>
        /// this.Add 0100
        /// </summary>
        /// <param name="Enabled"></param>
        /// <param name="VendorID"></param>
        /// <param name="DeviceID"></param>
        /// <param name="DeviceName"></param>
        /// <param name="ProtocolNumber"></param>
        /// <param name="AlertLevel"></param>
        /// <param name="WarningMessageShort"></param>
        /// <param name="WarningMessageLong"></param>
        /// <param name="WarningDescription"></param>
        public void Add(bool Enabled, int VendorID, int DeviceID, string DeviceName, string DriverName,
            BlacklistItem.ProtocolType ProtocolNumber, BlacklistItem.AlertLevel AlertLevel,
            string WarningMessageShort, string WarningMessageLong, string WarningDescription)
        {
            // Arguments go through in the same order, so WarningMessageShort, WarningMessageLong
            // and WarningDescription become MessageShort, MessageLong and Description.
            BlacklistItem item = new BlacklistItem(Enabled, VendorID, DeviceID, DeviceName, DriverName,
                ProtocolNumber, AlertLevel, WarningMessageShort, WarningMessageLong, WarningDescription);
            // Takes a single BlacklistItem, so this resolves to List<T>.Add rather than back to
            // this overload.
            this.Add(item);
        }

    }



    /// <summary>
    /// The class declares no fields of its own, so XmlSerializer treats it as a collection and
    /// writes only its items.
    /// </summary>
    [Serializable]
    /// <summary>
    /// BlackList
    /// </summary>
    public class BlackList : BlacklistItems
    {
        /// <summary>
        /// Used for every culture name other than exactly "ja-JP".
        /// </summary>
        const string BlackListFileName = "FixList.xml";

        /// <summary>ブラックリストをファイルに保存</summary>
        /// <param name="path">保存先のファイル名を含むパス</param>
        /// <param name="type">シリアル化対象の型情報</param>
        /// <param name="obj">保存するインスタンス</param>
        public static void Save(string path, Type type, object obj)
        {
            try
            {
                // FileMode.Create makes a new file or overwrites an existing one from the start.
                using (FileStream fs = new FileStream(path, FileMode.Create))
                {
                    // The serializer is built for the given type, not for obj's runtime type, so
                    // obj must match that type or Serialize throws into the catch below.
                    XmlSerializer s = new XmlSerializer(type);
                    s.Serialize(fs, obj);
                }
            }
            catch (Exception ex)
            {
                // Written to the console and passed on, so the caller knows the save failed.
                System.Console.WriteLine(ex.Message);
                // A bare throw passes the original exception on with its stack trace intact.
                throw;
            }
        }
        /// <summary>
        /// カルチャに応じたファイルにブラックリストを保存
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="CultureName"></param>
        public static void Save(BlackList obj, string CultureName)
        {
            string Flname = BlackListFileName;
            // The comparison is exact and case-sensitive: "ja-JP" picks the Japanese file, while
            // "ja" or "ja-jp" falls back to FixList.xml.
            if ("ja-JP" == CultureName){
                    Flname = "FixList.ja-JP.xml";
            }

            Save(Flname, typeof(BlackList), obj);
        }
        /// <summary>ブラックリストをファイルから読込</summary>
        /// <param name="path">読込ファイルを含むパス</param>
        /// <param name="type">シリアル化対象の型情報</param>
        public static object Load(string path, Type type)
        {
            object ret = null;
            try
            {
                // FileMode.Open throws if the file is missing, and the catch below turns that into
                // a null result.
                using (FileStream fs = new FileStream(path, FileMode.Open))
                {
                    XmlSerializer s = new XmlSerializer(type);
                    // Because of the as-cast, the result is null unless the deserialized object is
                    // a BlackList, whatever type was passed in.
                    ret = s.Deserialize(fs) as BlackList;
                }
            }
            catch (Exception ex)
            {

                System.Console.WriteLine(ex.Message);
                // Any failure, such as a missing file or malformed XML, ends up here, so callers
                // get null rather than an exception.
                return null;
            }
            return ret;
        }

        /// <summary>
        /// カルチャに応じたファイルからブラックリストを読込
        /// </summary>
        /// <param name="CultureName"></param>
        /// <returns></returns>
        public static BlackList Load(string CultureName)
        {
            string Flname = BlackListFileName;
            if ("ja-JP" == CultureName){
                Flname = "FixList.ja-JP.xml";
            }

            // A null from the general Load passes through this cast unchanged, so callers must
            // check for null.
            return (BlackList)Load(Flname, typeof(BlackList));
        }



       
        /// <summary>
        /// Walks the entries in list order and skips any that are disabled or have a blank
        /// DriverName. An entry hits when its DriverName appears anywhere in TargetName, ignoring
        /// case under the current culture. For example, "tap-sdl" matches "TAP-SDL Adapter".
        /// Support is written only on a hit and is left unchanged when the result is -1. A null
        /// TargetName throws once an enabled entry with a driver name is reached.
        /// </summary>
        public int IsDriverHit(string TargetName, ref bool Support)
        {
            // An empty list returns -1 at once and leaves Support untouched.
            if (this == null || this.Count == 0) return -1;

            // idx also counts skipped entries, so the result indexes the whole list. For example,
            // if entry 1 is disabled and entry 2 hits, the result is 2.
            int idx = 0;
            foreach (BlacklistItem bl in this)
            {
                //判定に値しないものを除外する
                if (!bl.Enabled) { idx++; continue; }
                if (string.IsNullOrEmpty(bl.DriverName)) { idx++; continue; }   

                if (0 <= TargetName.IndexOf(bl.DriverName, StringComparison.CurrentCultureIgnoreCase))
                { 
                    //対応をターゲット型変数に反映
                    switch (bl.Level)
                    {
                        // Support and Warning both count as supported; only Unsupport clears the
                        // flag.
                        case BlacklistItem.AlertLevel.Support:  Support = true; break;
                        case BlacklistItem.AlertLevel.Warning: Support = true;  break;
                        case BlacklistItem.AlertLevel.Unsupport: Support = false; break;
                    }

                    // Only the first hit is reported, so an earlier entry takes precedence over
                    // later ones that would also match.
                    return idx;   //Hitしたblacklistのindexを返答
                }
                idx++;  //次の行
            }
            return -1;
        }

        /// <summary>
        /// Same scan, skipping and Support rules as IsDriverHit, but it matches each entry's
        /// DeviceName against TargetName.
        /// </summary>
        public int IsNameHit(string TargetName, ref bool Support)
        {
            if (this == null || this.Count == 0) return -1;

            int idx = 0;
            foreach (BlacklistItem bl in this)
            {
                //判定に値しないものを除外する
                if (!bl.Enabled) { idx++; continue; }
                if (string.IsNullOrEmpty(bl.DeviceName)) { idx++; continue; }

                if (0 <= TargetName.IndexOf(bl.DeviceName, StringComparison.CurrentCultureIgnoreCase))
                {
                   
                    //対応をターゲット型変数に反映
                    switch (bl.Level)
                    {
                        case BlacklistItem.AlertLevel.Support: Support = true; break;
                        case BlacklistItem.AlertLevel.Warning: Support = true; break;
                        case BlacklistItem.AlertLevel.Unsupport: Support = false; break;
                    }

                    return idx;   //Hitしたblacklistのindexを返答
                }
                idx++;  //次の行
            }
            return -1;
        }


    }






    
    /// <summary>
    /// BlacklistItem
    /// </summary>
    [TypeConverter(typeof(UserProperty.PropertyDisplayConverter))]
    public class BlacklistItem
    {
        /// <summary>
        /// 警告の対応の種類
        /// </summary>
        public enum AlertLevel { Support, Unsupport, Warning }
        /// <summary>
        /// 通信プロトコル
        /// </summary>
        public enum ProtocolType { TCP_UDP, EtherCAT, Other }

        /// <summary>
        /// 有効
        /// </summary>
        public bool Enabled { get; set; }
        /// <summary>
        /// VendorID
        /// </summary>
        public int VendorID { get; set; }
        /// <summary>
        /// DeviceID
        /// </summary>
        public int DeviceID { get; set; }
        /// <summary>
        /// デバイス名
        /// </summary>
        public string DeviceName { get; set; }
        /// <summary>
        /// ドライバ名
        /// </summary>
        public string DriverName { get; set; }
        /// <summary>
        /// 通信プロトコル
        /// </summary>
        public ProtocolType Protocol { get; set; }
        /// <summary>
        /// 警告の対応の種類
        /// </summary>
        public AlertLevel Level { get; set; }
        /// <summary>
        /// 警告メッセージ(Short)
        /// </summary>
        public string MessageShort { get; set; }
        /// <summary>
        /// 警告メッセージ(Long)
        /// </summary>
        public string MessageLong { get; set; }
        /// <summary>
        /// 警告に対する説明
        /// </summary>
        public string Description { get; set; }


        /// <summary>
        /// 初期化
        /// </summary>
        public BlacklistItem()
        {
            // XmlSerializer builds entries through this constructor, so any element missing from
            // the XML keeps these defaults. A default entry is disabled and is therefore skipped
            // by both lookups.
            Enabled = false;
            // The IDs start at -1, and neither lookup reads them.
            VendorID = -1;
            DeviceID = -1;
            DeviceName = "";
            DriverName = "";
            Protocol = ProtocolType.EtherCAT;
            Level = AlertLevel.Warning;
            MessageShort = "";
            MessageLong = "";
            Description = "";
        }
        /// <summary>
        /// new BlacklistItem( 
        ///     true, 
        ///     0,0x0a09,"DeviceName","tap-sdl",
        ///     BlacklistItem.ProtocolType.EtherCAT,
        ///     BlacklistItem.AlertLevel.Unsupport,
        ///     "警告短","警告長","警告説明");
        /// </summary>
        /// <param name="_Enabled"></param>
        /// <param name="_VendorID"></param>
        /// <param name="_DeviceID"></param>
        /// <param name="_DeviceName"></param>
        /// <param name="_ProtocolNumber"></param>
        /// <param name="_AlertLevel"></param>
        /// <param name="_WarningMessageShort"></param>
        /// <param name="_WarningMessageLong"></param>
        /// <param name="_WarningDescription"></param>
        public BlacklistItem(bool _Enabled, int _VendorID, int _DeviceID, string _DeviceName, string _DriverName,
            ProtocolType _Protocol, AlertLevel _Level, string _MessageShort, string _MessageLong, string _Description)
        {
            // Values are stored as given. A null DeviceName or DriverName counts as blank, and
            // that entry is skipped by the matching lookup.
            Enabled = _Enabled;
            VendorID = _VendorID;
            DeviceID = _DeviceID;
            DeviceName = _DeviceName;
            DriverName = _DriverName;
            Protocol = _Protocol;
            Level = _Level;
            MessageShort = _MessageShort;
            MessageLong = _MessageLong;
            Description = _Description;

        }

    };  //BlacklistItem

}  //UserUtility
