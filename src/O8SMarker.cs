/*
 * A marker with id and name attributes. Its image is found the same way as a card's, but the
 * relationship id starts with M instead of C, and null is returned when no such relationship
 * exists.
 */
using System;
using System.Xml.Serialization;
using O8XEditor.OPC;
using System.IO;
using System.Drawing;

namespace O8XEditor
{
	public class O8SMarker
	{
		[XmlAttribute("id")]
		public Guid Id;
		[XmlAttribute("name")]
		public string Name;

		override public string ToString()
		{
			return string.Format("{0} ({1})", this.Name, this.Id);
		}

        public Image GetLinkedImage(OctgnSetProject project)
        {
            string opcId = OpcPackageStructure.GetOpcIdFromGuid(this.Id, "M");
            FileInfo imageFile = project.Package.GetRelatedFile(project.SetDefinitionFile, opcId);
            if (imageFile == null)
            {
                return null;
            }
            return ImageLoader.ImageFromFile(imageFile);
        }

	}
}
