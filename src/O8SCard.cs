/*
 * A card with an id and name attributes plus a list of named property values, serialized as
 * repeated property elements. The string indexer reads or writes one property by exact name.
 * GetLinkedImage finds the card's picture through the set project's package relationships.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using O8XEditor.OPC;
using System.IO;
using System.Drawing;

namespace O8XEditor
{
	public class O8SCard
	{
		[XmlAttribute("id")]
		public Guid Id;
		[XmlAttribute("name")]
		public string Name;

		[XmlElement("property")]
		public List<O8SPropertyValue> Properties = new List<O8SPropertyValue>();

		override public string ToString()
		{
			return string.Format("{0} ({1})", this.Name, this.Id);
		}

		public string this[string key]
		{
			get
			{
				// Linear scan with case-sensitive Equals; the first match wins and an unknown key
				// gives null.
				foreach (O8SPropertyValue val in Properties)
				{
					if (val.Name.Equals(key))
					{
						return val.Value;
					}
				}
				return null;
			}
			set
			{
				// Updates the first matching entry in place and returns, so setting an existing
				// name never appends a second entry; only an unknown name falls through to the add
				// below.
				foreach (O8SPropertyValue val in Properties)
				{
					if (val.Name.Equals(key))
					{
						val.Value = value;
						return;
					}
				}
				// Create a new property
				O8SPropertyValue property = new O8SPropertyValue();
				property.Name = key;
                property.Value = value;
				Properties.Add(property);				
			}
		}

        public Image GetLinkedImage(OctgnSetProject project)
        {
            // The relationship id is C followed by the Guid's 32 hex digits without dashes; a
            // missing relationship yields null instead of an exception.
            string opcId = OpcPackageStructure.GetOpcIdFromGuid(this.Id, "C");
            FileInfo imageFile = project.Package.GetRelatedFile(project.SetDefinitionFile, opcId);
            if (imageFile == null)
            {
                return null;
            }
            return ImageLoader.ImageFromFile(imageFile);
        }
	}
}
