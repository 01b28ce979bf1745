/*
 * The root set element and its file I/O. Packs, markers and cards are kept as non-null wrappers in
 * code. The matching properties map them to packaging, markers and cards elements: an empty list
 * is returned as null so its element is left out, and a missing element on load becomes an empty
 * wrapper. One lazily built XmlSerializer serves both saving and loading.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using O8XEditor.OPC;

namespace O8XEditor
{
	[XmlRoot(ElementName="set", Namespace="")]
	public class O8SSet
	{
		#region In-Document Fields
		[XmlAttribute("name")]
		public string Name = string.Empty;
		[XmlAttribute("id")]
		public Guid SetId = Guid.Empty;
		[XmlAttribute("gameId")]
		public Guid GameId = Guid.Empty;
		[XmlAttribute("gameVersion")]
		public string GameVersion = string.Empty;

		[XmlIgnore]
		public O8SPackagingList Packs = new O8SPackagingList();
		[XmlIgnore]
		public O8SMarkerList Markers = new O8SMarkerList();
		[XmlIgnore]
		public O8SCardList Cards = new O8SCardList();

		[XmlElement("packaging")]
		public O8SPackagingList PacksXml
		{
			get
			{
				// Returning null makes the serializer omit an empty packaging element; markers and
				// cards below follow the same rule.
				if (this.Packs.Packs.Count == 0) { return null; }
				return this.Packs;
			}
			set
			{
				// Keeps Packs non-null when the element is absent or empty in the file.
				if (value == null) { this.Packs = new O8SPackagingList(); }
				else { this.Packs = value; }
			}
		}
		[XmlElement("markers")]
		public O8SMarkerList MarkersXml
		{
			get
			{
				if (this.Markers.Markers.Count == 0) { return null; }
				return this.Markers;
			}
			set
			{
				if (value == null) { this.Markers = new O8SMarkerList(); }
				else { this.Markers = value; }
			}
		}
		[XmlElement("cards")]
		public O8SCardList CardsXml
		{
			get
			{
				if (this.Cards.Cards.Count == 0) { return null; }
				return this.Cards;
			}
			set
			{
				if (value == null) { this.Cards = new O8SCardList(); }
				else { this.Cards = value; }
			}
		}

		#endregion

		#region Serialization
		private static XmlSerializer serializer;
		private static XmlSerializer Serializer
		{
			get
			{
				// Building an XmlSerializer for a type is costly, so the first use creates it and
				// later calls reuse the same instance.
				if (serializer == null) { serializer = new XmlSerializer(typeof(O8SSet)); }
				return serializer;
			}
		}
		public void SaveToFile(FileInfo fi)
		{
			O8SSet.SaveToFile(fi, this);
		}
		public static void SaveToFile(FileInfo fi, O8SSet instance)
		{
			XmlWriterSettings xws = new XmlWriterSettings();
			// UTF-8 without a byte order mark, indented with tabs.
			xws.Encoding = new System.Text.UTF8Encoding(false);
			xws.Indent = true;
			xws.IndentChars = "\t";

			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Declares CardSet.xsd under the noNamespaceSchemaLocation prefix on the root element.
			ns.Add("noNamespaceSchemaLocation", "CardSet.xsd");


			// The XmlWriter is wrapped in OpcXmlWriter, and serialization goes through that
			// wrapper.
			OpcXmlWriter xw = new OpcXmlWriter(XmlWriter.Create(fi.FullName, xws));

			Serializer.Serialize(xw, instance, ns);

			xw.Close();
			xw.Flush();
		}
		public static O8SSet LoadFromFile(FileInfo fi)
		{
			O8SSet set;
			// Opened read-only; the using block closes the stream even when deserialization
			// throws.
			using (FileStream fs = fi.Open(FileMode.Open, FileAccess.Read))
			{
				set = (O8SSet)Serializer.Deserialize(fs);
			}
			return set;
		}
		#endregion



	}
}
