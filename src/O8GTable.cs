/*
 * A table group whose board and background strings are never null in code but are written to XML
 * only when set. Each real field is ignored by the serializer, and a paired property carries the
 * attribute instead. On write, an empty value becomes null so the attribute is omitted; on read, a
 * missing or empty attribute becomes an empty string. boardPosition is dropped whenever the board
 * is empty, and backgroundStyle whenever the background is empty.
 */
using System.Xml.Serialization;

namespace O8XEditor
{
	public class O8GTable : O8GGroup
	{
		[XmlIgnore]
        public string Board;
		[XmlIgnore]
        public string BoardPosition;
				
		[XmlIgnore]
        public string Background;
        [XmlIgnore]
        public string BackgroundStyle;

		public O8GTable()
		{
			// Every new table starts named Table, with all four settings empty rather than null.
			Name = "Table";
			Board = string.Empty;
			BoardPosition = string.Empty;
			Background = string.Empty;
			BackgroundStyle = string.Empty;
		}

		[XmlAttribute("board")]
		public string BoardXml
		{
			get
			{
				if (!string.IsNullOrEmpty(Board))
				{
					return Board;
				}
				return null;
			}
			set
			{
				// A missing attribute arrives as null and is stored as empty, which keeps Board
				// non-null.
				Board = string.IsNullOrEmpty(value) ? string.Empty : value;
			}
		}

		[XmlAttribute("boardPosition")]
		public string BoardPositionXml
		{
			get
			{
				// A position is meaningless without a board: with Board empty and BoardPosition
				// set, this still returns null and the position is not saved.
				if (string.IsNullOrEmpty(Board))
				{
					return null;
				}
				if (!string.IsNullOrEmpty(BoardPosition))
				{
					return BoardPosition;
				}
				return null;
			}
			set
			{
				BoardPosition = string.IsNullOrEmpty(value) ? string.Empty : value;
			}
		}

		[XmlAttribute("background")]
		public string BackgroundXml
		{
			get
			{
				if(! string.IsNullOrEmpty(Background))
				{
					return Background;
				}
				return null;
			}
			set
			{
				Background = string.IsNullOrEmpty(value) ? string.Empty : value;
			}
		}

		[XmlAttribute("backgroundStyle")]
		public string BackgroundStyleXml
		{
			get
			{
				// Same rule as boardPosition: the style is written only while a background is set.
				if (string.IsNullOrEmpty(Background))
				{
					return null;
				}
				if (! string.IsNullOrEmpty(BackgroundStyle))
				{
					return BackgroundStyle;
				}
				return null;
			}
			set
			{
				BackgroundStyle = string.IsNullOrEmpty(value) ? string.Empty : value;
			}
		}
		
		
	}
}
