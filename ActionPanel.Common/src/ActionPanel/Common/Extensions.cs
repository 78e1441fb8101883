/*
 * Collects stand-alone extension helpers for strings, URIs, XML, icons and reflection.
 * BuildDataTable and CreateTable work together: CreateTable makes one column per public property
 * of T, then BuildDataTable fills one row per item from the same property list. Because both read
 * the same list, columns and row values line up by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using System.Xml.Serialization;

namespace ActionPanel.Common
{
    public static class Extensions
    {
        public static Uri Append(this Uri uri, params string[] paths)
        {
            return new Uri(paths.Aggregate(uri.AbsoluteUri, (current, path) => String.Format("{0}/{1}", current.TrimEnd('/'), path.TrimStart('/'))));
        }
        /// <summary>Remove forbidden characters from string. Use e.g. for file names.</summary>
        public static string NormalizeFilename(this string str, char replacement)
        {
            List<char> forbiddenChars = new List<char>();
            forbiddenChars.Add('<');
            forbiddenChars.Add('>');
            forbiddenChars.Add(':');
            forbiddenChars.Add('"');
            forbiddenChars.Add('/');
            forbiddenChars.Add('\\');
            forbiddenChars.Add('|');
            forbiddenChars.Add('?');
            forbiddenChars.Add('*');
            // Each listed character is swapped for the replacement; e.g. a:b?.txt with '_' becomes
            // a_b_.txt.
            foreach (char c in forbiddenChars)
            {
                str = str.Replace(c, replacement);
            }
            return str;
        }
        public static string Beautify(this XmlDocument doc)
        {
            StringBuilder sb = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings
            {
                Indent = true,
                IndentChars = "  ",
                NewLineChars = "\r\n",
                NewLineHandling = NewLineHandling.Replace
            };
            // The writer must be disposed before the builder is read so buffered output is flushed
            // into it.
            using (XmlWriter writer = XmlWriter.Create(sb, settings))
            {
                doc.Save(writer);
            }
            return sb.ToString();
        }
        public static string Serialize<T>(this T toSerialize)
        {
            // Uses the runtime type rather than T, so a derived object serializes with its own
            // members; a null argument throws at GetType.
            XmlSerializer xmlSerializer = new XmlSerializer(toSerialize.GetType());
            using (StringWriter textWriter = new StringWriter())
            {
                xmlSerializer.Serialize(textWriter, toSerialize);
                return textWriter.ToString();
            }
        }

        [DllImport("gdi32.dll", SetLastError = true)]
        private static extern bool DeleteObject(IntPtr hObject);

        public static ImageSource ToImageSource(this Icon icon)
        {
            // GetHbitmap makes a GDI bitmap that WPF copies from, so the handle is released with
            // DeleteObject afterwards; a failed release throws Win32Exception carrying the last
            // error.
            IntPtr hBitmap = icon.ToBitmap().GetHbitmap();

            ImageSource wpfBitmap = Imaging.CreateBitmapSourceFromHBitmap(
                hBitmap,
                IntPtr.Zero,
                Int32Rect.Empty,
                BitmapSizeOptions.FromEmptyOptions());

            if (!DeleteObject(hBitmap))
            {
                throw new Win32Exception();
            }

            return wpfBitmap;
        }

        public static string SplitCamelCase(this string str, char splitChar = ' ')
        {
            // The inner pass splits before the last capital of an upper-case run that is followed
            // by a lowercase letter, the outer pass splits between a lowercase letter and the next
            // non-lowercase character; e.g. XMLFileName becomes XML FileName, then XML File Name.
            return Regex.Replace(
                Regex.Replace(
                    str,
                    @"(\P{Ll})(\P{Ll}\p{Ll})",
                    String.Format("$1{0}$2", splitChar)
                ),
                @"(\p{Ll})(\P{Ll})",
                String.Format("$1{0}$2", splitChar)
            );
        }

        public static T MemberwiseClone<T>(this Object obj) where T : new()
        {

            T clone = new T();
            PropertyInfo[] lObjectPropertyInfos = obj.GetType().GetProperties();
            PropertyInfo[] lCloneObjPropertyInfos = typeof(T).GetProperties();

            foreach (PropertyInfo lCloneObjPropInfo in lCloneObjPropertyInfos)
            {
                // Names match case-insensitively and the first match wins; properties missing from
                // obj keep T's defaults, and a set that throws, such as a type mismatch or
                // read-only target, is skipped.
                PropertyInfo lObjPropertyInfo = lObjectPropertyInfos.FirstOrDefault(prop => prop.Name.ToLower().Equals(lCloneObjPropInfo.Name.ToLower()));

                if (lObjPropertyInfo != null)
                {
                    Object value = lObjPropertyInfo.GetValue(obj);
                    try
                    {
                        lCloneObjPropInfo.SetValue(clone, value);
                    }
                    catch
                    {
                    }
                }
            }
            return clone;
        }

        public static DataTable BuildDataTable<T>(this System.Collections.IEnumerable lst)
        {
            DataTable tbl = CreateTable<T>();
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(T));
            // Each element is cast to T, so an element of another type throws
            // InvalidCastException.
            foreach (T item in lst)
            {
                DataRow row = tbl.NewRow();
                foreach (PropertyDescriptor prop in props)
                {
                    row[prop.Name] = prop.GetValue(item);
                }
                tbl.Rows.Add(row);
            }
            return tbl;
        }

        
        private static DataTable CreateTable<T>()
        {
            Type entityType = typeof(T);
            DataTable tbl = new DataTable(entityType.Name);
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(entityType);
            foreach (PropertyDescriptor prop in props)
            {
                // Column names come from the property names, which is what BuildDataTable indexes
                // rows by.
                tbl.Columns.Add(prop.Name, prop.PropertyType);
            }
            return tbl;
        }
    }

}
