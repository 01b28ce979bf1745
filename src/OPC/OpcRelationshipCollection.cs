/*
 * Holds one part's relationship entries in a list for XML and in a dictionary by id for lookups.
 * After deserializing, Init must run to build the dictionary. Registering and unregistering change
 * both collections together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace O8XEditor.OPC
{
	[XmlRoot(ElementName = "Relationships", Namespace = @"http://schemas.openxmlformats.org/package/2006/relationships")]
	public class OpcRelationshipCollection
	{
		public void Init()
		{
			fileById.Clear();
			foreach(OpcRelationship rel in Relationships)
			{
				// Add throws if the loaded file repeats an Id.
				fileById.Add(rel.Id, rel);
			}
		}

		public OpcRelationship GetRelationshipById(string id)
		{
			if (fileById.Keys.Contains(id))
			{
				return fileById[id];
			}
			else
			{
				return null;
			}
		}
		public IEnumerable<string> GetUsedIds()
		{
			return fileById.Keys;
		}
		public string GetNextFreeId(string pattern)
		{
			int next = 1;
			string prev = null;
			while (true)
			{
				string test = prev;
				prev = string.Format(pattern, next);
				// Tries 1, 2, 3 and so on, e.g. R{0} with R1 and R2 taken gives R3. If two
				// attempts format to the same text, the pattern has no number slot and its single
				// id is taken, so null ends the loop.
				if (string.Equals(prev, test))
				{
					return null;
				}
				
				if (!fileById.ContainsKey(prev))
				{
					return prev;
				}
				next++;
			}
		}


		[XmlElement(ElementName="Relationship")]
		public List<OpcRelationship> Relationships = new List<OpcRelationship>();
		private Dictionary<string, OpcRelationship> fileById = new Dictionary<string, OpcRelationship>();

		public void RegisterRelatedFile(string file, string id, string type)
		{
			OpcRelationship rel = new OpcRelationship();
			rel.Id = id;
			rel.Target = file;
			rel.Type = type;
			// Adding to the dictionary first means a duplicate id throws before the list is
			// changed.
			fileById.Add(id, rel);
			Relationships.Add(rel);
		}

		public void UnregisterRelatedFile(string id)
		{
			// Throws KeyNotFoundException for an unknown id.
			OpcRelationship rel = fileById[id];
			fileById.Remove(id);
			Relationships.Remove(rel);
		}
	}
}
