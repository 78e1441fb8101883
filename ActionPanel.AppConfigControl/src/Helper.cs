/*
 * Converts configuration settings between XML elements, data rows, application variables and typed
 * IControlSetting objects, and pretty-prints XML and JSON text. Each converter reads a type name
 * and builds a ConfigControlSetting<T> holding an int, bool, DateTime or string, running Query
 * text through the SQL formatter and Xml text through XDocument so editors show laid-out text.
 * SettingToXElement and XElementToSetting form a pair: one writes a setting element with name and
 * type attributes and a child value element, the other reads that shape back. The Beautify and
 * FormatJson helpers are also used by the syntax editor dialog's Format action.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using ActionPanel.AppConfigControl.Properties;
using ActionPanel.Common;
using ActionPanel.PluginBase.SCCMWebService;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SQLFormatter.Wrapper;

namespace ActionPanel.AppConfigControl
{
	public static class Helper
	{
		/// <summary>
		/// The value goes into a child &lt;value&gt; element, so reading the whole &lt;setting&gt;
		/// element's Value later returns only that text. GetValue() must not return null. The value
		/// is turned into text with ToString, so bool becomes "True" or "False" and DateTime uses
		/// the current culture, which means reading it back with Convert.ToDateTime depends on the
		/// same culture.
		/// </summary>
		public static XElement SettingToXElement(this IControlSetting setting)
		{
			XElement settingElement = new XElement("setting");
			settingElement.Add(new XAttribute("name", setting.Name));
			settingElement.Add(new XAttribute("type", setting.Type.ToString()));
			XElement valueElement = new XElement("value");
			valueElement.Value = setting.GetValue().ToString();
			settingElement.Add(valueElement);
			return settingElement;
		}

		/// <summary>
		/// Re-serializes the document with tab indentation and CRLF line breaks;
		/// NewLineHandling.Replace also turns line breaks inside text content into CRLF.
		/// </summary>
		public static string Beautify(this XmlDocument doc)
		{
			StringBuilder stringBuilder = new StringBuilder();
			XmlWriterSettings settings = new XmlWriterSettings
			{
				Indent = true,
				IndentChars = "\t",
				NewLineChars = "\r\n",
				NewLineHandling = NewLineHandling.Replace
			};
			// The writer must be disposed before the StringBuilder is read, because disposing
			// flushes buffered output; reading it earlier could return truncated text.
			using (XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, settings))
			{
				doc.Save(xmlWriter);
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Same layout as the XmlDocument overload, for LINQ to XML documents; the syntax editor's
		/// Format action calls this overload.
		/// </summary>
		public static string Beautify(this XDocument doc)
		{
			StringBuilder stringBuilder = new StringBuilder();
			XmlWriterSettings settings = new XmlWriterSettings
			{
				Indent = true,
				IndentChars = "\t",
				NewLineChars = "\r\n",
				NewLineHandling = NewLineHandling.Replace
			};
			using (XmlWriter xmlWriter = XmlWriter.Create(stringBuilder, settings))
			{
				doc.Save(xmlWriter);
			}
			return stringBuilder.ToString();
		}

		public static string FormatJson(string str)
		{
			// Parses any JSON value and re-emits it indented two spaces per level, so {"a":1}
			// becomes three lines with "a": 1 on its own indented line. Invalid JSON throws from
			// JToken.Parse and is left to the caller.
			return JToken.Parse(str).ToString(Newtonsoft.Json.Formatting.Indented, Array.Empty<JsonConverter>());
		}

		private static IControlSetting GetPasswordSetting(int id, string component, string name, string value, string description, ConfigControlEnums.ConfigControlType type)
		{
			return new ConfigControlCommandSetting<string>(id, component, name, value, description, type)
			{
				Command = new RelayCommand(o => Helper.OnOpenPasswordEncryptor())
			};
		}

		private static void OnOpenPasswordEncryptor()
		{
			Process.Start("PasswordEncryptor.exe");
		}

		/// <summary>
		/// The type comes from the "type" attribute via Enum.TryParse, so a missing or unknown
		/// attribute does not throw at this point, but a missing "name" attribute does. Every
		/// result gets id 0, component "Default" and an empty description because the XML form
		/// stores only name, type and value.
		/// </summary>
		public static IControlSetting XElementToSetting(this XElement xElement)
		{
			ConfigControlEnums.ConfigControlType configControlType = ConfigControlEnums.ConfigControlType.String;
			Enum.TryParse<ConfigControlEnums.ConfigControlType>(xElement.Attribute("type")?.Value, out configControlType);
			switch (configControlType)
			{
			case ConfigControlEnums.ConfigControlType.String:
			case ConfigControlEnums.ConfigControlType.Regex:
			case ConfigControlEnums.ConfigControlType.Json:
				// xElement.Value concatenates all descendant text, which for the shape
				// SettingToXElement writes is just the <value> text.
				return new ConfigControlSetting<string>(0, "Default", xElement.Attribute("name").Value, xElement.Value, "", configControlType);
			case ConfigControlEnums.ConfigControlType.Integer:
				// Non-numeric text throws FormatException here; no fallback value is applied.
				return new ConfigControlSetting<int>(0, "Default", xElement.Attribute("name").Value, Convert.ToInt32(xElement.Value), "", configControlType);
			case ConfigControlEnums.ConfigControlType.Boolean:
				return new ConfigControlSetting<bool>(0, "Default", xElement.Attribute("name").Value, Convert.ToBoolean(xElement.Value), "", configControlType);
			case ConfigControlEnums.ConfigControlType.Time:
			case ConfigControlEnums.ConfigControlType.DateTime:
				// Time and DateTime both store a DateTime, parsed with the current culture.
				return new ConfigControlSetting<DateTime>(0, "Default", xElement.Attribute("name").Value, Convert.ToDateTime(xElement.Value), "", configControlType);
			case ConfigControlEnums.ConfigControlType.Query:
			{
				// The formatter is fed the raw text first and the stored value is what
				// GetFormattedSQLString returns afterwards, so the setting holds the reformatted
				// query rather than the element text.
				SQLFormat sqlformat = new SQLFormat();
				sqlformat.FormatSQLString(xElement.Value);
				return new ConfigControlSetting<string>(0, "Default", xElement.Attribute("name").Value, sqlformat.GetFormattedSQLString(), "", configControlType);
			}
			case ConfigControlEnums.ConfigControlType.Xml:
			case ConfigControlEnums.ConfigControlType.Dxml:
			{
				// XDocument.Parse throws XmlException on malformed or empty text; ToString() then
				// gives the document indented by two spaces and without an XML declaration.
				XDocument xdocument = XDocument.Parse(xElement.Value);
				return new ConfigControlSetting<string>(0, "Default", xElement.Attribute("name").Value, xdocument.ToString(), "", configControlType);
			}
			default:
				// Any type without a case yields null, so callers must check the result.
				return null;
			}
		}

		/// <summary>
		/// Expects columns Type, _id, Component, Name, Value and Description. Enum.Parse throws on
		/// an unknown Type name, unlike XElementToSetting. (int)row["_id"] is an unboxing cast, so
		/// the column must hold an Int32; DBNull or a long value throws InvalidCastException.
		/// </summary>
		public static IControlSetting DataRowToControlSetting(DataRow row)
		{
			ConfigControlEnums.ConfigControlType configControlType = (ConfigControlEnums.ConfigControlType)Enum.Parse(typeof(ConfigControlEnums.ConfigControlType), row["Type"].ToString());
			switch (configControlType)
			{
			case ConfigControlEnums.ConfigControlType.String:
				return new ConfigControlSetting<string>((int)row["_id"], row["Component"].ToString(), row["Name"].ToString(), row["Value"].ToString(), row["Description"].ToString(), configControlType);
			case ConfigControlEnums.ConfigControlType.Integer:
				return new ConfigControlSetting<int>((int)row["_id"], row["Component"].ToString(), row["Name"].ToString(), Convert.ToInt32(row["Value"].ToString()), row["Description"].ToString(), configControlType);
			case ConfigControlEnums.ConfigControlType.Boolean:
				return new ConfigControlSetting<bool>((int)row["_id"], row["Component"].ToString(), row["Name"].ToString(), Convert.ToBoolean(row["Value"].ToString()), row["Description"].ToString(), configControlType);
			case ConfigControlEnums.ConfigControlType.Regex:
				return new ConfigControlSetting<string>((int)row["_id"], row["Component"].ToString(), row["Name"].ToString(), row["Value"].ToString(), row["Description"].ToString(), configControlType);
			case ConfigControlEnums.ConfigControlType.Time:
			case ConfigControlEnums.ConfigControlType.DateTime:
				return new ConfigControlSetting<DateTime>((int)row["_id"], row["Component"].ToString(), row["Name"].ToString(), Convert.ToDateTime(row["Value"].ToString()), row["Description"].ToString(), configControlType);
			case ConfigControlEnums.ConfigControlType.Query:
			{
				SQLFormat sqlformat = new SQLFormat();
				sqlformat.FormatSQLString(row["Value"].ToString());
				return new ConfigControlSetting<string>((int)row["_id"], row["Component"].ToString(), row["Name"].ToString(), sqlformat.GetFormattedSQLString(), row["Description"].ToString(), configControlType);
			}
			case ConfigControlEnums.ConfigControlType.Xml:
			{
				// Malformed XML throws here with no catch, unlike the variable converter below.
				XDocument xdocument = XDocument.Parse(row["Value"].ToString());
				return new ConfigControlSetting<string>((int)row["_id"], row["Component"].ToString(), row["Name"].ToString(), xdocument.ToString(), row["Description"].ToString(), configControlType);
			}
			// Types without a case here, such as Dxml and Json, yield null.
			default:
				return null;
			}
		}

		/// <summary>
		/// Carries ID, Component and Description over from the variable; Enum.Parse on its Type
		/// string throws for unknown names.
		/// </summary>
		public static IControlSetting VariableToControlSetting(ApplicationVariable applicationVariable)
		{
			ConfigControlEnums.ConfigControlType configControlType = (ConfigControlEnums.ConfigControlType)Enum.Parse(typeof(ConfigControlEnums.ConfigControlType), applicationVariable.Type);
			switch (configControlType)
			{
			case ConfigControlEnums.ConfigControlType.Integer:
				return new ConfigControlSetting<int>(applicationVariable.ID, applicationVariable.Component, applicationVariable.Name, Convert.ToInt32(applicationVariable.Value), applicationVariable.Description, configControlType);
			case ConfigControlEnums.ConfigControlType.Boolean:
				return new ConfigControlSetting<bool>(applicationVariable.ID, applicationVariable.Component, applicationVariable.Name, Convert.ToBoolean(applicationVariable.Value), applicationVariable.Description, configControlType);
			case ConfigControlEnums.ConfigControlType.Time:
			case ConfigControlEnums.ConfigControlType.DateTime:
				return new ConfigControlSetting<DateTime>(applicationVariable.ID, applicationVariable.Component, applicationVariable.Name, Convert.ToDateTime(applicationVariable.Value), applicationVariable.Description, configControlType);
			case ConfigControlEnums.ConfigControlType.String:
			case ConfigControlEnums.ConfigControlType.Regex:
			{
				ConfigControlSetting<string> setting = new ConfigControlSetting<string>(applicationVariable.ID, applicationVariable.Component, applicationVariable.Name, applicationVariable.Value?.ToString(), applicationVariable.Description, configControlType);
				// Only String and Regex settings get a ValueList; a null list becomes an empty one
				// so consumers need no null check.
				setting.ValueList = applicationVariable.ValueList?.ToList<object>() ?? new List<object>();
				return setting;
			}
			case ConfigControlEnums.ConfigControlType.Query:
			{
				SQLFormat sqlformat = new SQLFormat();
				sqlformat.FormatSQLString(applicationVariable.Value?.ToString());
				return new ConfigControlSetting<string>(applicationVariable.ID, applicationVariable.Component, applicationVariable.Name, sqlformat.GetFormattedSQLString(), applicationVariable.Description, configControlType);
			}
			case ConfigControlEnums.ConfigControlType.Xml:
			case ConfigControlEnums.ConfigControlType.Dxml:
			{
				string text;
				// Unlike the other converters, malformed or missing XML does not throw here; the
				// setting is created with empty text instead.
				try
				{
					// A null Value becomes string.Empty, which XDocument.Parse rejects, so the
					// catch below yields an empty setting.
					text = XDocument.Parse(applicationVariable.Value?.ToString() ?? string.Empty).ToString();
				}
				catch
				{
					text = string.Empty;
				}
				return new ConfigControlSetting<string>(applicationVariable.ID, applicationVariable.Component, applicationVariable.Name, text, applicationVariable.Description, configControlType);
			}
			case ConfigControlEnums.ConfigControlType.Json:
				// JSON is stored as given; it is only reformatted when the editor's Format action
				// calls FormatJson.
				return new ConfigControlSetting<string>(applicationVariable.ID, applicationVariable.Component, applicationVariable.Name, applicationVariable.Value?.ToString(), applicationVariable.Description, configControlType);
			default:
				return null;
			}
		}
	}
}
