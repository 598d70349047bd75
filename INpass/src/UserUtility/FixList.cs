/*
 * Loads and saves the driver fix list as XML with XmlSerializer, and matches device or driver
 * names against its entries. The culture-name overloads pick FixList.ja-JP.xml for "ja-JP" and
 * FixList.xml for any other value, relative to the current directory, and pass the name to the
 * path-based methods. IsDriverHit and IsNameHit walk the items in order and return the list index
 * of the first enabled entry whose name occurs in the target. They set Support from that entry's
 * AlertLevel.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace UserUtility
{
    [Serializable]
    public class FixList : FixListItems
    {
        /// <summary>
        /// Default file name; the ja-JP variant is chosen only on an exact, case-sensitive match of
        /// the culture name.
        /// </summary>
        private const string FixListFileName = "FixList.xml";

        public static void Save(string path, Type type, object obj)
        {
            try
            {
                // FileMode.Create replaces the contents of any existing file at the path.
                using (FileStream fs = new FileStream(path, FileMode.Create))
                {
                    XmlSerializer serializer = new XmlSerializer(type);
                    serializer.Serialize(fs, obj);
                }
            }
            catch (Exception ex)
            {
                // Written to the console and passed on, so the caller knows saving failed.
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        public static void Save(FixList obj, string CultureName)
        {
            string strFileName = FixListFileName;
            if("ja-JP" == CultureName)
            {
                strFileName = "FixList.ja-JP.xml";
            }
            Save(strFileName, typeof(FixList), obj);
        }

        /// <summary>
        /// Unlike Save, any failure here, such as a missing file or malformed XML, is written to
        /// the console and becomes a null return, so callers must check for null.
        /// </summary>
        public static object Load(string path, Type type)
        {
            object iitem = null;
            try
            {
                using (FileStream fs = new FileStream(path, FileMode.Open))
                {
                    XmlSerializer serializer = new XmlSerializer(type);
                    iitem = serializer.Deserialize(fs) as FixList;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;
            }
            return iitem;
        }

        public static FixList Load(string CultureName)
        {
            string strFileName = FixListFileName;
            if ("ja-JP" == CultureName)
            {
                strFileName = "FixList.ja-JP.xml";
            }
            return (FixList)Load(strFileName, typeof(FixList));
        }

        /// <summary>
        /// Matches by substring, ignoring case: TargetName "RTDRM_Net.sys" hits an entry whose
        /// DriverName is "rtdrm". Disabled entries and entries with an empty DriverName are skipped
        /// but still counted, so the return value is the position in the whole list. Warning counts
        /// as supported. When nothing matches, Support is left untouched and -1 is returned.
        /// </summary>
        public int IsDriverHit( string TargetName, ref bool Support)
        {
            if (this == null)
                return (-1);
            if (Count == 0)
                return (-1);

            int Index = 0;

            foreach (FixListItem fItem in this)
            {
                if (false == fItem.Enabled)
                {
                    Index++;
                    continue;
                }
                if (string.IsNullOrEmpty(fItem.DriverName))
                {
                    Index++;
                    continue;
                }
                if (0 <= TargetName.IndexOf(fItem.DriverName, StringComparison.CurrentCultureIgnoreCase))
                {
                    switch (fItem.Level)
                    {
                        case FixListItem.AlertLevel.Support:
                            Support = true;
                            break;
                        case FixListItem.AlertLevel.Warning:
                            Support = true;
                            break;
                        case FixListItem.AlertLevel.Unsupport:
                            Support = false;
                            break;
                    }
                    return Index;
                }
                else
                {
                    Index++;
                    continue;
                }
            }
            return (-1);
        }
        /// <summary>
        /// Same rules as IsDriverHit but compared against DeviceName, so the two methods can return
        /// different entries for one device.
        /// </summary>
        public int IsNameHit(string TargetName, ref bool Support)
        {
            if (this == null)
                return (-1);
            if (Count == 0)
                return (-1);

            int Index = 0;

            foreach (FixListItem fItem in this)
            {
                if (false == fItem.Enabled)
                {
                    Index++;
                    continue;
                }
                if (string.IsNullOrEmpty(fItem.DeviceName))
                {
                    Index++;
                    continue;
                }
                if (0 <= TargetName.IndexOf(fItem.DeviceName, StringComparison.CurrentCultureIgnoreCase))
                {
                    switch(fItem.Level)
                    {
                        case FixListItem.AlertLevel.Support:
                            Support = true;
                            break;
                        case FixListItem.AlertLevel.Warning:
                            Support = true;
                            break;
                        case FixListItem.AlertLevel.Unsupport:
                            Support = false;
                            break;
                    }
                    return Index;
                }
                else
                {
                    Index++;
                    continue;
                }
            }
            return (-1);
        }
    }
}
