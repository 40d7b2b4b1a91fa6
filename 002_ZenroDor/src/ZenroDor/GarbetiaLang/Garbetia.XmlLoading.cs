/*
 * Fills the class's public static string properties with localized UI text read from a language
 * XML document, taken either from a file on disk or from a resource embedded in the running
 * assembly. LoadGarbetiaLangXMLFile loads the document and hands it to ApplyLanguageResources.
 * That method first gathers the Key/Value pairs, then assigns each value to the static property
 * whose name matches the key, by reflection. Load failures are reported in an error message box
 * rather than thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace ZenroDor.GarbetiaLang
{
    public partial class Garbetia
    {
        /// <summary>
        /// Each property is filled only when the language data has a resource whose Key matches its
        /// name exactly; otherwise it keeps its previous value.
        /// </summary>
        public static string subtitlefrm_cancelbutton { get; set; }
        public static string subtitlefrm_defbutton { get; set; }
        public static string subtitlefrm_format { get; set; }
        public static string subtitlefrm_okbutton { get; set; }
        public static string subtitlefrm_GarbetiaTheme { get; set; }
        public static string subtitlefrm_style { get; set; }
        public static string subtitlefrm_styleButton { get; set; }
        public static string urlfrm_addbutton { get; set; }
        public static string urlfrm_cancelbutton { get; set; }
        public static string urlfrm_namelabel { get; set; }
        public static string urlfrm_GarbetiaTheme { get; set; }
        public static string urlfrm_urllabel { get; set; }
        public static string vfaddfrm_helplabel { get; set; }
        public static string vfaddfrm_GarbetiaTheme { get; set; }
        public static string vfaddfrm_vfbutton { get; set; }
        public static string x264optsfrm_GOPlabel { get; set; }
        public static string x264optsfrm_OKButton { get; set; }
        public static string x264optsfrm_GarbetiaTheme { get; set; }
        public static string xmlsave_namechk { get; set; }
        public static string xmlsave_notice { get; set; }
        public static string xmlsave_savechk { get; set; }
        public static string xmlsave_set_save { get; set; }
        public static string xmlsavefrm_namelabel { get; set; }
        public static string xmlsavefrm_savebutton { get; set; }
        public static string xmlsavefrm_GarbetiaTheme { get; set; }

        /// <summary>
        /// When isFile is false, xmlFilePath is used as a manifest resource name rather than a
        /// path. Every exception, including those raised while applying values, ends in a message
        /// box, so the caller cannot tell whether loading succeeded.
        /// </summary>
        public static void LoadGarbetiaLangXMLFile(bool isFile, string xmlFilePath)
        {
            try
            {
                XDocument doc;
                if (isFile)
                {
                    doc = XDocument.Load(xmlFilePath);
                }
                else
                {
                    using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(xmlFilePath))
                    {
                        // GetManifestResourceStream returns null for an unknown resource name;
                        // throwing here sends the name to the general handler's message.
                        if (stream == null)
                            throw new Exception("Cannot load the embedded language resource." + Environment.NewLine + xmlFilePath);
                        doc = XDocument.Load(stream);
                    }
                }

                ApplyLanguageResources(doc);
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show("Language file not found." + Environment.NewLine + xmlFilePath,
                    "ZenroDor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (UnauthorizedAccessException)
            {
                MessageBox.Show("Access denied to language file." + Environment.NewLine + xmlFilePath,
                    "ZenroDor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (XmlException ex)
            {
                MessageBox.Show("Invalid language file format." + Environment.NewLine + ex.Message,
                    "ZenroDor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,
                    "ZenroDor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static void ApplyLanguageResources(XDocument xmlDoc)
        {
            Dictionary<string, string> fromFile = new Dictionary<string, string>();

            // Only direct children of the root named Resource are read, shaped as <Resource
            // Key="..."><Value>text</Value></Resource>.
            foreach (XElement resource in xmlDoc.Root.Elements("Resource"))
            {
                string key = resource.Attribute("Key")?.Value;
                string value = resource.Element("Value")?.Value;

                // Entries without a key or with an empty value are skipped, so the file cannot
                // blank out a property.
                if (string.IsNullOrEmpty(key) || string.IsNullOrEmpty(value))
                    continue;

                // The XML parser normalizes line breaks to "\n"; on Windows, "a\nb" becomes
                // "a\r\nb", which WinForms controls render as a line break.
                value = value.Replace("\n", Environment.NewLine);
                // The indexer lets a repeated key overwrite the earlier one, so the last
                // occurrence wins.
                fromFile[key] = value;
            }

            // Lookup uses the default case-sensitive comparer over the static properties of every
            // part of this partial class.
            Dictionary<string, PropertyInfo> available = typeof(Garbetia)
                .GetProperties(BindingFlags.Public | BindingFlags.Static)
                .ToDictionary(p => p.Name, p => p);

            foreach (KeyValuePair<string, string> pair in fromFile)
            {
                PropertyInfo prop;
                // Keys with no matching writable property are ignored silently.
                if (available.TryGetValue(pair.Key, out prop) && prop.CanWrite)
                {
                    prop.SetValue(null, pair.Value);
                }
            }
        }
    }
}
