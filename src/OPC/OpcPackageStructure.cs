/*
 * Maps a package stored as a folder on disk to its relationship files. Open reads _rels\.rels and
 * follows every existing target that has its own rels file. This fills a forward map from
 * package-relative part path (empty for the package root) to its relationship collection, and a
 * reverse map from each target to the parts pointing at it. The register, unregister and lookup
 * methods change only these maps, and Save writes every reachable collection back.
 * GetOpcIdFromGuid and GetGuidFromOpcId convert between Guids and relationship ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using Extensions.System.IO;

namespace O8XEditor.OPC
{
	public class OpcPackageStructure
	{
		private static readonly XmlSerializer serRels;
		private static readonly XmlSerializerNamespaces ns;
		private static readonly XmlWriterSettings xws;

		/// <summary>
		/// Shared by all instances: one relationships serializer, the OPC relationships namespace
		/// as the default namespace, and UTF-8 output without a byte order mark.
		/// </summary>
		static OpcPackageStructure()
		{
			serRels = new XmlSerializer(typeof(OpcRelationshipCollection));
			ns = new XmlSerializerNamespaces();
			xws = new XmlWriterSettings();

			ns.Add("", @"http://schemas.openxmlformats.org/package/2006/relationships");

			xws.Encoding = new System.Text.UTF8Encoding(false);
			xws.Indent = true;
		}






		private DirectoryInfo location;

		public OpcPackageStructure(string location)
		{
			this.location = new DirectoryInfo(location);
		}
		public void Open()
		{
			// The root relationships are read from _rels\.rels under the package folder and stored
			// under the empty subject.
			DirectoryInfo di = new DirectoryInfo(location.FullName + "\\_rels");
			FileInfo firels = new FileInfo(di.FullName + "\\.rels");
			OpenRels(firels, string.Empty);
		}

		private Dictionary<string, OpcRelationshipCollection> relationships = new Dictionary<string, OpcRelationshipCollection>();
		private Dictionary<string, List<string>> relationshipsReverse = new Dictionary<string, List<string>>();
		private void OpenRels(FileInfo firels, string subject)
		{
			OpcRelationshipCollection col;
			using (FileStream fs = firels.OpenRead())
			{
				col = (OpcRelationshipCollection)serRels.Deserialize(fs);
			}
			// Init builds the id lookup, which deserialization leaves empty.
			col.Init();
			// Add throws if the subject is already loaded, so calling Open a second time on the
			// same instance throws.
			relationships.Add(subject, col);

			FileInfo fiTarget;
			string subjectRelative;
			FileInfo fiRels;
			foreach(OpcRelationship rel in col.Relationships)
			{
				// A target starts with a slash, e.g. /cards/a.xml, so appending it to the folder
				// path gives the file; its package-relative path is the key in both maps.
				fiTarget = new FileInfo(location.FullName + rel.Target);
				subjectRelative = location.GetRelativePathTo(fiTarget);
				if (!relationshipsReverse.ContainsKey(subjectRelative))
				{
					relationshipsReverse[subjectRelative] = new List<string>();
				}
				// The reverse entry is recorded even when the target file does not exist.
				relationshipsReverse[subjectRelative].Add(subject);
				if(fiTarget.Exists)
				{
					fiRels = GetRelsFile(fiTarget);
					// Only existing parts with their own rels file are followed. The ContainsKey
					// check skips a part already loaded, so cycles between parts end.
					if (fiRels.Exists && !relationships.ContainsKey(subjectRelative))
					{
						OpenRels(fiRels, subjectRelative);
					}
				}
			}
			


		}

		public void Save()
		{
			DirectoryInfo di = new DirectoryInfo(location.FullName + "\\_rels");
			FileInfo firels = new FileInfo(di.FullName + "\\.rels");
			// Clearing the set lets each Save walk the whole graph again; during the walk it
			// ensures each shared part is written only once.
			saved.Clear();
			SaveRels(firels, string.Empty);
		}

		private HashSet<string> saved = new HashSet<string>();
		public void SaveRels(FileInfo firels, string subject)
		{
			OpcRelationshipCollection col = relationships[subject];
			// Creates the _rels folder if needed, and FileMode.Create overwrites any existing rels
			// file.
			firels.Directory.Create();
			FileStream fs = firels.Open(FileMode.Create, FileAccess.Write);
			OpcXmlWriter xw = new OpcXmlWriter(XmlWriter.Create(fs, xws));

			serRels.Serialize(xw, col, ns);
			xw.Close();
			fs.Close();

			FileInfo fiTarget;
			string subjectRelative;
			FileInfo fiRels;
			foreach (OpcRelationship rel in col.Relationships)
			{
				fiTarget = new FileInfo(location.FullName + rel.Target);
				subjectRelative = location.GetRelativePathTo(fiTarget);
				// Recurses only into parts that have a collection in memory; saved.Add returns
				// false for a part already written, which stops cycles.
				if(relationships.ContainsKey(subjectRelative) && saved.Add(subjectRelative))
				{
					fiRels = GetRelsFile(fiTarget);
					SaveRels(fiRels, subjectRelative);
				}
			}
		}

		/// <summary>
		/// The relationships of a part lie in the _rels folder beside it, e.g. cards\_rels\a.xml.rels.
		/// </summary>
		private static FileInfo GetRelsFile(FileInfo part)
		{
			return new FileInfo(part.DirectoryName + Path.DirectorySeparatorChar + "_rels" + Path.DirectorySeparatorChar + part.Name + ".rels");
		}

		public DirectoryInfo Location { get { return this.location; } }
		public OpcRelationshipCollection GetRelationships(string basefile)
		{
			// Throws KeyNotFoundException for a part with no collection, whereas GetRelatedFile
			// returns null.
			return relationships[basefile];
		}

		public FileInfo GetRelatedFile(string id)
		{
			return GetRelatedFile(string.Empty, id);
		}

		public FileInfo GetRelatedFile(FileInfo basefile, string id)
		{
			// Turns the absolute base file into the package-relative key used by the maps.
			string subject = location.GetRelativePathTo(basefile);
			return GetRelatedFile(subject, id);
		}

		public FileInfo GetRelatedFile(string basefileRelative, string id)
		{
			// Returns null if the part has no collection or the id is unknown.
			if (relationships.ContainsKey(basefileRelative))
			{
				OpcRelationshipCollection col = relationships[basefileRelative];
				OpcRelationship rel = col.GetRelationshipById(id);
				if(rel != null)
				{
					// The slash-led target is appended to the package folder to give the absolute
					// file.
					return new FileInfo(location+rel.Target);
				}
			}
			return null;
		}

		public string RegisterRelatedFile(FileInfo basefile, FileInfo related, string pattern, string type)
		{
			string relativeBasefile = location.GetRelativePathTo(basefile);
			return RegisterRelatedFile(relativeBasefile, related, pattern, type);
		}
		

		public string RegisterRelatedFile(string relativeBasefile, FileInfo related, string pattern, string type)
		{
			// Only files under the package folder can be targets; any other file throws
			// ArgumentException below. A part without a collection gets an empty one on first
			// registration.
			if (related.FullName.StartsWith(location.FullName))
			{
				string relative = location.GetRelativePathTo(related);
				if(!relationships.ContainsKey(relativeBasefile))
				{
					relationships[relativeBasefile] = new OpcRelationshipCollection();
				}
				OpcRelationshipCollection col = relationships[relativeBasefile];
				// The id comes from the pattern, e.g. C{0} gives C1, then C2 if C1 is taken. Null
				// is returned, with nothing changed, when no free id can be built.
				string id = col.GetNextFreeId(pattern);
				if(id == null)
				{
					return null;
				}
				// Stored as a slash-led path with forward slashes, e.g. cards\a.png becomes
				// /cards/a.png, the form Open reads back.
				col.RegisterRelatedFile("/" + relative.Replace('\\', '/'), id, type);

				if (!relationshipsReverse.ContainsKey(relative))
				{
					relationshipsReverse[relative] = new List<string>{ relativeBasefile };
				}
				else
				{
					relationshipsReverse[relative].Add(relativeBasefile);
				}

				return id;

			}
			else
			{
				throw new ArgumentException(string.Format("The related file ({0}) must be within the project structure to be registered", related.FullName), "related");
			}
		}
		public void UnregisterRelatedFile(FileInfo basefile, string id)
		{
			string relativeBasefile = location.GetRelativePathTo(basefile);
			UnregisterRelatedFile(relativeBasefile, id);
		}
		public void UnregisterRelatedFile(string relativeBasefile, string id)
		{
			// Nothing changes when the part or the id is unknown.
			if (relationships.ContainsKey(relativeBasefile))
			{
				OpcRelationshipCollection col = relationships[relativeBasefile];
				FileInfo related = this.GetRelatedFile(relativeBasefile, id);
				if (related != null)
				{
					string relativeRelated = location.GetRelativePathTo(related);

					if (relationshipsReverse.ContainsKey(relativeRelated))
					{
						List<string> entry = relationshipsReverse[relativeRelated];
						// Removes one occurrence of this part and drops the reverse entry once no
						// part points at the target.
						entry.Remove(relativeBasefile);
						if (entry.Count == 0)
						{
							relationshipsReverse.Remove(relativeRelated);
						}
					}

					col.UnregisterRelatedFile(id);
				}
			}
		}

		public string ReplaceRelatedFile(FileInfo basefile, string id, FileInfo related, string pattern, string type)
		{
			// A null or empty id skips the removal, so this also serves as a first registration.
			// Because the old id is freed first, the pattern can hand out the same id again.
			if (!string.IsNullOrEmpty(id)) { UnregisterRelatedFile(basefile, id); }
			return RegisterRelatedFile(basefile, related, pattern, type);
		}

		public static string GetOpcIdFromGuid(Guid guid, string prefix)
		{
			// The prefix followed by the Guid's 32 hex digits with dashes removed, e.g. prefix C
			// plus 32 digits.
			return prefix + guid.ToString().Replace("-", "");
		}
		public static Guid GetGuidFromOpcId(string opcid)
		{
			// Skips a one-character prefix and regroups the next digits as 8-4-4-4-12; a string
			// shorter than 33 characters makes Substring throw.
			return new Guid(string.Concat(opcid.Substring(1, 8)
				, opcid.Substring(9, 4)
				, opcid.Substring(13, 4)
				, opcid.Substring(17, 4)
				, opcid.Substring(21, 12)
				));
		}





	}
}
