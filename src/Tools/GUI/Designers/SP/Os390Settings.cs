using System;
using System.Collections;
using System.Xml;

namespace IBM.Data.Tools.GUI.Designers.SP {
	/// <summary>
	/// The settings of a stored procedure that DB2 for OS/390 builds: how it runs (external name,
	/// collection, WLM environment, residence, security, run-time options) and how it is built
	/// (build utility, build owner, precompile, compile, prelink, link and bind options). Its
	/// model element is OS390OPTIONS, one child element for each setting that has a value.
	/// </summary>
	public class Os390Settings {
		/// <summary>The element names of the settings, in the order the element holds them.</summary>
		public static readonly string[] Names = {"EXTERNAL_NAME", "COLLECTION_ID", "WLM_ENVIRONMENT", "STAY_RESIDENT", "EXTERNAL_SECURITY",
			"RUNTIME_OPTIONS", "BUILD_UTILITY", "BUILD_OWNER", "PRECOMPILE_OPTIONS", "COMPILE_OPTIONS", "PRELINK_OPTIONS", "LINK_OPTIONS", "BIND_OPTIONS"};

		private Hashtable values = new Hashtable();

		/// <summary>The setting of that element name, or null.</summary>
		public string Get(string name) {
			return (string)values[name];
		}

		public void Set(string name, string value) {
			values[name] = value;
		}

		public string GetExternalName() {
			return Get("EXTERNAL_NAME");
		}

		public void SetExternalName(string name) {
			Set("EXTERNAL_NAME", name);
		}

		public string GetBuildOwner() {
			return Get("BUILD_OWNER");
		}

		public void SetBuildOwner(string owner) {
			Set("BUILD_OWNER", owner);
		}

		public string GetCollectionId() {
			return Get("COLLECTION_ID");
		}

		public string GetWlmEnvironment() {
			return Get("WLM_ENVIRONMENT");
		}

		/// <summary>Whether the load module stays in memory after the procedure ends (STAY_RESIDENT is YES).</summary>
		public bool GetStayResident() {
			return Get("STAY_RESIDENT") == "YES";
		}

		public string GetExternalSecurity() {
			return Get("EXTERNAL_SECURITY");
		}

		public string GetBuildUtility() {
			return Get("BUILD_UTILITY");
		}

		public string GetPrecompileOptions() {
			return Get("PRECOMPILE_OPTIONS");
		}

		public string GetCompileOptions() {
			return Get("COMPILE_OPTIONS");
		}

		public string GetPrelinkOptions() {
			return Get("PRELINK_OPTIONS");
		}

		public string GetLinkOptions() {
			return Get("LINK_OPTIONS");
		}

		public string GetBindOptions() {
			return Get("BIND_OPTIONS");
		}

		public string GetRuntimeOptions() {
			return Get("RUNTIME_OPTIONS");
		}

		/// <summary>Takes the settings an OS390OPTIONS element holds; the others are cleared.</summary>
		public void FromXml(XmlNode options) {
			values.Clear();
			foreach (string name in Names) {
				XmlNode node = options.SelectSingleNode(name);
				if (node != null) {
					values[name] = node.InnerText;
				}
			}
		}

		/// <summary>Appends the OS390OPTIONS element that FromXml reads.</summary>
		public void ToXml(XmlNode parent) {
			XmlNode options = parent.AppendChild(parent.OwnerDocument.CreateElement("OS390OPTIONS"));
			foreach (string name in Names) {
				if (Get(name) != null && Get(name).Length != 0) {
					options.AppendChild(parent.OwnerDocument.CreateElement(name)).InnerText = Get(name);
				}
			}
		}
	}
}
