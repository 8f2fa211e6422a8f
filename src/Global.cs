/*
 * Builds application settings from a fixed in-memory table: each public static field is filled
 * once, when the class is first used, by looking up its key through ConfigGet and converting the
 * value. The typed helpers ConfigGetStr and ConfigGetInt wrap ConfigGet and give an empty string
 * or a caller default for absent keys. Every lookup calls GetConfig, so the table is rebuilt on
 * each call.
 */
using System;
using System.Collections;
using System.Drawing;

namespace AppConfig
{
    public static class Global
    {
        public static string AppName = ConfigGetStr("AppName");
        public static string AppEnName = ConfigGetStr("AppEnName");
        public static string AppCode = ConfigGetStr("AppCode");//组织标识
        public static string CenterDomain = ConfigGetStr("CenterDomain");
        public static string SpeedExe = ConfigGetStr("SpeedExe");
        public static string SpeedName = ConfigGetStr("SpeedName");
        public static string DebugFileDir = ConfigGetStr("DebugFileDir");
        public static string CacheDirName = ConfigGetStr("CacheDirName");
        public static string RegKey = ConfigGetStr("RegKey");
        /// <summary>
        /// Splitting "g2,kf1,po0" gives three names; if the key were absent, the empty string would
        /// split into a single empty element, not an empty array.
        /// </summary>
        public static string[] UserConfFiles = ConfigGetStr("UserConfFiles").Split(',');
        /// <summary>
        /// The table holds 11119, so that is the value used; 11111 applies only when the key is
        /// missing.
        /// </summary>
        public static int DefLocalPort = ConfigGetInt("DefLocalPort", 11111);
        /// <summary>
        /// Unboxing requires the key to exist and hold a Size.
        /// </summary>
        public static Size WindowSize = (Size)ConfigGet("WindowSize");

        public static int TopBarLWidth = ConfigGetInt("TopBarLWidth", 0);
        public static Color TopBarLColor = ColorTranslator.FromHtml(ConfigGetStr("TopBarLColor"));
        public static Color TopBarRColor = ColorTranslator.FromHtml(ConfigGetStr("TopBarRColor"));

        public static Color closeForeColor = ColorTranslator.FromHtml("#7381a0");
        public static Color closeBgColor = ColorTranslator.FromHtml("#ffffff");
        public static Color closeOverBgColor = ColorTranslator.FromHtml("#f96b6b");
        public static Color closePressBgColor = ColorTranslator.FromHtml("#dd0000");


        public static Color miniForeColor = ColorTranslator.FromHtml("#7381a0");
        public static Color miniBgColor = ColorTranslator.FromHtml("#ffffff");
        public static Color miniOverBgColor = ColorTranslator.FromHtml("#eaecf1");
        public static Color miniPressBgColor = ColorTranslator.FromHtml("#d5d9e3");

        /// <summary>
        /// A new Hashtable is built on every call, so values here are the only source and nothing
        /// is cached between lookups.
        /// </summary>
        private static Hashtable GetConfig()
        {
            Hashtable dict = new Hashtable();
            dict["AppName"] = "DormeTia";
            dict["AppEnName"] = "DormeTia";
            dict["AppCode"] = "com.dormetia.app";
            dict["CenterDomain"] = "center1.example,center2.example,center3.example";
            dict["SpeedExe"] = "magicspeed.exe";
            dict["SpeedName"] = "magicspeed";
            dict["DebugFileDir"] = "D:/work/ZalteDex/product_client_win/DormeTia/Pin/Pin/";
            dict["CacheDirName"] = "dormetia";
            dict["RegKey"] = @"SOFTWARE\DormeTia\Sky\";
            dict["UserConfFiles"] = "g2,kf1,po0";
            dict["DefLocalPort"] = 11119;


            dict["WindowSize"] = new Size(850, 550);//主窗口大小

            dict["TopBarLWidth"] = 200;
            dict["TopBarLColor"] = "#f5f7fc";
            dict["TopBarRColor"] = "#ffffff";

            return dict;

        }
        public static string ConfigGetStr(string key)
        {
            var v = ConfigGet(key);
            if (v == null)
            {
                return string.Empty;
            }

            // Non-string values such as the boxed int 200 become "200".
            return v.ToString();
        }
        /// <summary>
        /// 获取整数配置，不存在时返回默认值
        /// </summary>
        /// <returns></returns>
        public static int ConfigGetInt(string key, int def = 0)
        {
            var v = ConfigGet(key);
            if (v == null)
            {
                return def;
            }

            // Boxed ints convert directly; a non-numeric string would throw FormatException.
            return Convert.ToInt32(v);
        }

        public static object ConfigGet(string key)
        {
            var config = GetConfig();
            // ContainsKey is checked first so a missing key yields null rather than relying on the
            // indexer.
            if (config.ContainsKey(key))
            {
                return config[key];
            }
            return null;
        }

    }


}
