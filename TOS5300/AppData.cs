using System;
using System.Reflection;

namespace TOS5300
{
    public static class AppData
    {
        /// <summary>
        /// アプリケーションのアセンブリタイトルを取得
        /// </summary>
        /// <returns>アプリケーションのアセンブリタイトル</returns>
        public static string GetAssemblyTitle()
        {
            // GetExecutingAssembly picks the assembly that holds AppData, not the caller's
            // assembly. That assembly must declare the attribute, since the next line reads its
            // property directly.
            AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute));
            return titleAttribute.Title;
        }

        /// <summary>
        /// アプリケーションのアセンブリ会社名を取得
        /// </summary>
        /// <returns>アプリケーション会社名</returns>
        public static string GetAssemblyCompany()
        {
            AssemblyCompanyAttribute cmpattr = (AssemblyCompanyAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyCompanyAttribute));
            return cmpattr.Company;
        }

        /// <summary>
        /// アプリケーションのアセンブリ著作権名を取得
        /// </summary>
        /// <returns>アプリケーションのアセンブリ著作権名</returns>
        public static string GetAssemblyCopyright()
        {
            AssemblyCopyrightAttribute cpyattr = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute));
            return cpyattr.Copyright;
        }

        /// <summary>
        /// アプリケーションのファイルバージョンを取得
        /// </summary>
        /// <returns>アプリケーションのファイルバージョン</returns>
        public static string GetAssemblyFileVersion()
        {
            // This reads AssemblyFileVersion rather than the assembly's Version, so the text is
            // whatever string that attribute was declared with.
            AssemblyFileVersionAttribute verattr = (AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyFileVersionAttribute));
            return verattr.Version;
        }
    }
}
