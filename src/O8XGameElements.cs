/*
 * Object model of a game definition XML document, read and written by XmlSerializer through the
 * attributes on each field. Optional attributes and elements follow one pattern: the real value
 * lives in an [XmlIgnore] field, and a companion Xml property returns null when it is empty so the
 * serializer leaves it out, while its setter turns null into an empty value. Constructors fill
 * nested objects and lists, and XmlSerializer runs them before reading, so anything missing from a
 * file keeps those defaults. O8GGame.LoadFromFile and SaveToFile are the entry points and share
 * one cached serializer.
 */
using System;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace O8XEditor {
	public abstract class O8GBaseAction
	{
		[XmlAttribute("menu")]
		public string Menu;
	}

	public abstract class O8GAction : O8GBaseAction
	{
		[XmlAttribute("default")]
		public bool IsDefault;
		
		[XmlIgnore]
		public string Shortcut;
		
		/// <summary>
		/// An empty or null Shortcut returns null so no shortcut attribute is written; the setter
		/// stores null as an empty string.
		/// </summary>
		[XmlAttribute("shortcut")]
		public string ShortcutXML
		{
			get
			{
				return (!String.IsNullOrEmpty(this.Shortcut) ? this.Shortcut : null);
			}
			set
			{
				this.Shortcut = (value == null ? String.Empty : value);
			}
		}
		
		[XmlIgnore]
		public string Execute;
		
		[XmlAttribute("execute")]
		public string ExecuteXML
		{
			get
			{
				return (!String.IsNullOrEmpty(this.Execute) ? this.Execute : null);
			}
			set
			{
				this.Execute = (value == null ? String.Empty : value);
			}
		}
		
		[XmlIgnore]
		public string BatchExecute;
		
		[XmlAttribute("batchExecute")]
		public string BatchExecuteXML
		{
			get
			{
				return (!String.IsNullOrEmpty(this.BatchExecute) ? this.BatchExecute : null);
			}
			set
			{
				this.BatchExecute = (value == null ? String.Empty : value);
			}
		}
	}
	
	public class O8GCardAction : O8GAction
	{
	}
	
	public class O8GGroupAction : O8GAction
	{
	}
	
	public abstract class O8GActionSubMenu : O8GBaseAction
	{
		/// <summary>
		/// The element name picks the concrete type, e.g. &lt;cardaction&gt; becomes O8GCardAction
		/// and &lt;groupactions&gt; a nested O8GGroupActionSubMenu with its own Actions, so
		/// submenus can nest to any depth; items stay in document order.
		/// </summary>
		[XmlElement(ElementName="cardactions", Type=typeof(O8GCardActionSubMenu))]
		[XmlElement(ElementName="cardaction", Type=typeof(O8GCardAction))]
		[XmlElement(ElementName="groupaction", Type=typeof(O8GGroupAction))]
		[XmlElement(ElementName="groupactions", Type=typeof(O8GGroupActionSubMenu))]
		public List<O8GBaseAction> Actions;
	}
	
	public class O8GCardActionSubMenu : O8GActionSubMenu
	{
	}
	
	public class O8GGroupActionSubMenu : O8GActionSubMenu
	{
	}
	
	public class O8GCard
	{
		[XmlAttribute("back")]
		public string Back;
		[XmlAttribute("front")]
		public string Front;
		[XmlAttribute("width")]
		public int Width;
		[XmlAttribute("height")]
		public int Height;
		[XmlAttribute("cornerRadius")]
		public int CornerRadius;
		[XmlElement("property")]
		public List<O8GPropertyDef> Properties;
		
		/// <summary>
		/// Defaults give a new game a card with empty faces, zero sizes and an empty property list
		/// rather than nulls.
		/// </summary>
		public O8GCard()
		{
			this.Back = String.Empty;
			this.Front = String.Empty;
			this.Width = 0;
			this.Height = 0;
			this.CornerRadius = 0;
			this.Properties = new List<O8GPropertyDef>();
		}
	}
	
	public class O8GCounter
	{
		[XmlAttribute("name")]
		public string Name;
		[XmlAttribute("default")]
		public int DefaultValue;
		[XmlAttribute("reset")]
		public bool Reset;
		[XmlAttribute("icon")]
		public string Icon;
	}
	
	public class O8GDeck
	{
		[XmlElement("section")]
		public List<O8GSection> Sections;
		
		public O8GDeck()
		{
			this.Sections = new List<O8GSection>();
		}
	}
	
	/// <summary>
	/// The root element is &lt;game&gt; with no namespace.
	/// </summary>
	[XmlRoot(ElementName="game", Namespace="")]
	public class O8GGame
	{
		[XmlAttribute("name")]
		public string Name;
		[XmlAttribute("id")]
		public Guid Id;
		[XmlAttribute("octgnVersion")]
		public string OctgnVersion;
		[XmlAttribute("version")]
		public string Version;
		[XmlAttribute("markersize")]
		public int MarkerSize;
		[XmlElement("card")]
		public O8GCard Card;
		[XmlElement("table")]
		public O8GTable Table;
		[XmlElement("player")]
		public O8GPlayer Player;
		
		[XmlIgnore]
		public O8GShared Shared;
		
		/// <summary>
		/// Omits &lt;shared&gt; when it has no groups and no counters; the setter replaces null
		/// with an empty O8GShared, so Shared, which the getter dereferences, stays non-null.
		/// </summary>
		[XmlElement("shared")]
		public O8GShared SharedXml
		{
			get
			{
				return (this.Shared.Groups.Count != 0 || this.Shared.Counters.Count != 0 ? this.Shared : null);
			}
			set
			{
				this.Shared = (value == null ? new O8GShared() : value);
			}
		}
		
		[XmlIgnore]
		public O8GDeck Deck;
		
		/// <summary>
		/// Omits &lt;deck&gt; when it has no sections, e.g. a deck with zero sections writes
		/// nothing and reads back as the constructor's empty deck.
		/// </summary>
		[XmlElement("deck")]
		public O8GDeck DeckXml
		{
			get
			{
				return (this.Deck.Sections.Count != 0 ? this.Deck : null);
			}
			set
			{
				this.Deck = (value == null ? new O8GDeck() : value);
			}
		}
		
		[XmlIgnore]
		public O8GDeck SharedDeck;
		
		/// <summary>
		/// Same rule as DeckXml, for the &lt;sharedDeck&gt; element.
		/// </summary>
		[XmlElement("sharedDeck")]
		public O8GDeck SharedDeckXml
		{
			get
			{
				return (this.SharedDeck.Sections.Count != 0 ? this.SharedDeck : null);
			}
			set
			{
				this.SharedDeck = (value == null ? new O8GDeck() : value);
			}
		}
		
		[XmlIgnore]
		public O8GScripts Scripts;
		
		/// <summary>
		/// Omits &lt;scripts&gt; unless at least one script source exists.
		/// </summary>
		[XmlElement("scripts")]
		public O8GScripts ScriptsXml
		{
			get
			{
				return (this.Scripts.ScriptSources.Count != 0 ? this.Scripts : null);
			}
			set
			{
				this.Scripts = (value == null ? new O8GScripts() : value);
			}
		}
		
		/// <summary>
		/// Every nested object is created here because the Xml getters dereference Shared, Deck,
		/// SharedDeck and Scripts without null checks.
		/// </summary>
		public O8GGame()
		{
			this.Name = String.Empty;
			this.Id = default(Guid);
			this.OctgnVersion = String.Empty;
			this.Version = String.Empty;
			this.MarkerSize = 0;
			this.Card = new O8GCard();
			this.Table = new O8GTable();
			this.Player = new O8GPlayer();
			this.Shared = new O8GShared();
			this.Deck = new O8GDeck();
			this.SharedDeck = new O8GDeck();
			this.Scripts = new O8GScripts();
		}
		
		public void SaveToFile(FileInfo fi)
		{
			O8GGame.SaveToFile(fi, this);
		}
		
		/// <summary>
		/// Writes UTF-8 without a byte order mark, indented with tabs; XmlWriter.Create replaces
		/// any existing file at that path.
		/// </summary>
		public static void SaveToFile(FileInfo fi, O8GGame instance)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Encoding = new System.Text.UTF8Encoding(false);
			settings.Indent = true;
			settings.IndentChars = "\t";
			XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			
			XmlWriter w = XmlWriter.Create(fi.FullName, settings);
			O8GGame.Serializer.Serialize(w, instance, ns);
			w.Close();
			w.Flush();
		}
		
		/// <summary>
		/// Reads with DTD processing ignored and no XmlResolver, so DOCTYPE declarations are
		/// skipped and no external resource is fetched; malformed or mismatched XML makes
		/// Deserialize throw InvalidOperationException, and the file stream is closed either way.
		/// </summary>
		public static O8GGame LoadFromFile(FileInfo fi)
		{
			O8GGame game;
			using (FileStream fs = fi.Open(FileMode.Open, FileAccess.Read))
			{
				XmlReaderSettings readerSettings = new XmlReaderSettings();
				readerSettings.DtdProcessing = DtdProcessing.Ignore;
				readerSettings.XmlResolver = null;
				using (XmlReader reader = XmlReader.Create(fs, readerSettings))
				{
					game = (O8GGame) O8GGame.Serializer.Deserialize(reader);
				}
			}
			return game;
		}

		private static XmlSerializer serializer;

		/// <summary>
		/// Built on first use, then reused by every later load and save.
		/// </summary>
		private static XmlSerializer Serializer
		{
			get
			{
				if (O8GGame.serializer == null)
				{
					O8GGame.serializer = new XmlSerializer(typeof(O8GGame));
				}
				return serializer;
			}
		}
	}

	/// <summary>
	/// Base of hand and standard groups; visibility defaults to the string "undefined" and the
	/// shortcut to empty.
	/// </summary>
	public abstract class O8GGroup
	{
		[XmlAttribute("name")]
		public string Name;
		[XmlAttribute("visibility")]
		public string Visibility;
		[XmlAttribute("ordered")]
		public bool Ordered;
		[XmlAttribute("width")]
		public int Width;
		[XmlAttribute("height")]
		public int Height;
		
		[XmlIgnore]
		public string Shortcut;
		[XmlAttribute("shortcut")]
		public string ShortcutXml
		{
			get
			{
				return (!String.IsNullOrEmpty(this.Shortcut) ? this.Shortcut : null);
			}
			set
			{
				this.Shortcut = (value == null ? String.Empty : value);
			}
		}
		
		/// <summary>
		/// Same polymorphic action list as O8GActionSubMenu: the element name selects the action or
		/// submenu type.
		/// </summary>
		[XmlElement(ElementName="cardaction", Type=typeof(O8GCardAction))]
		[XmlElement(ElementName="groupactions", Type=typeof(O8GGroupActionSubMenu))]
		[XmlElement(ElementName="cardactions", Type=typeof(O8GCardActionSubMenu))]
		[XmlElement(ElementName="groupaction", Type=typeof(O8GGroupAction))]
		public List<O8GBaseAction> Actions;
		
		public O8GGroup()
		{
			this.Name = String.Empty;
			this.Visibility = "undefined";
			this.Ordered = false;
			this.Width = 0;
			this.Height = 0;
			this.Shortcut = String.Empty;
			this.Actions = new List<O8GBaseAction>();
		}
	}
	
	public class O8GHand : O8GGroup
	{
		[XmlAttribute("icon")]
		public string Icon;
	}
	
	public class O8GPlayer
	{
		[XmlIgnore]
		public string Summary;
		/// <summary>
		/// Summary uses the same null-for-empty mapping as the action shortcuts.
		/// </summary>
		[XmlAttribute("summary")]
		public string SummaryXml
		{
			get
			{
				return (!String.IsNullOrEmpty(this.Summary) ? this.Summary : null);
			}
			set
			{
				this.Summary = (value == null ? String.Empty : value);
			}
		}
		/// <summary>
		/// A &lt;hand&gt; element becomes O8GHand and a &lt;group&gt; element becomes
		/// O8GStandardGroup, both kept in one list in document order.
		/// </summary>
		[XmlElement(ElementName="hand", Type=typeof(O8GHand))]
		[XmlElement(ElementName="group", Type=typeof(O8GStandardGroup))]
		public List<O8GGroup> Groups;
		[XmlElement(ElementName="counter")]
		public List<O8GCounter> Counters;
		
		public O8GPlayer()
		{
			this.Summary = String.Empty;
			this.Groups = new List<O8GGroup>();
			this.Counters = new List<O8GCounter>();
		}
	}
	
	public class O8GPropertyDef
	{
		[XmlAttribute("name")]
		public string Name;
		[XmlAttribute("type")]
		public string Type;
		[XmlIgnore]
		public bool IgnoreText;
		
		/// <summary>
		/// Written only when Type is exactly "String" (case-sensitive), as "True" or "False"; on
		/// read, an empty or unparsable value such as "yes" leaves IgnoreText false.
		/// </summary>
		[XmlAttribute("ignoreText")]
		public string IgnoreTextXml
		{
			get
			{
				return ("String".Equals(this.Type) ? this.IgnoreText.ToString() : null);
			}
			set
			{
				this.IgnoreText = false;
				if (!String.IsNullOrEmpty(value))
					Boolean.TryParse(value, out this.IgnoreText);
			}

		}
		[XmlIgnore]
		public string TextKind;
		
		/// <summary>
		/// Written only for the "String" type; a null or empty value read back becomes an empty
		/// string.
		/// </summary>
		[XmlAttribute("textKind")]
		public string TextKindXml
		{
			get
			{
				return ("String".Equals(this.Type) ? this.TextKind : null);
			}
			set
			{
				this.TextKind = (String.IsNullOrEmpty(value) ? String.Empty : value);
			}
		}
		
		[XmlAttribute("hidden")]
		public bool Hidden;
	}
	
	public class O8GScript
	{
		[XmlAttribute("src")]
		public string Source;
	}
	
	public class O8GScripts
	{
		[XmlElement("script")]
		public List<O8GScript> ScriptSources;
		
		public O8GScripts()
		{
			this.ScriptSources = new List<O8GScript>();
		}
	}
	
	public class O8GSection
	{
		[XmlAttribute("name")]
		public string Name;
		[XmlAttribute("group")]
		public string Group;
	}
}
