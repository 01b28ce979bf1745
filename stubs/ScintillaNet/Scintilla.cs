/*
 * Stand-in for ScintillaNET 2.x (namespace ScintillaNet), the code editor control, which is not
 * served as a package and needs a native Windows DLL. It is a plain multi-line text box with only
 * what the editor calls: Text, CharAdded, Lines.Current, CurrentPos and the settings the designer
 * sets (language, margins, scrolling, style fonts), which are kept but not drawn.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ScintillaNet
{
	public class Scintilla : TextBox, ISupportInitialize
	{
		private char? typed;

		public Scintilla()
		{
			this.Multiline = true;
			this.AcceptsReturn = true;
			this.AcceptsTab = true;
			this.WordWrap = false;
			this.ScrollBars = ScrollBars.Both;
			this.ConfigurationManager = new ConfigurationManager();
			this.Margins = new MarginCollection();
			this.Scrolling = new Scrolling();
			this.Styles = new StyleCollection();
			this.Lines = new LineCollection(this);
		}

		public event EventHandler<CharAddedEventArgs> CharAdded;

		public ConfigurationManager ConfigurationManager { get; private set; }
		public MarginCollection Margins { get; private set; }
		public Scrolling Scrolling { get; private set; }
		public StyleCollection Styles { get; private set; }
		public new LineCollection Lines { get; private set; }

		/// <summary>
		/// The caret's position in the text.
		/// </summary>
		public int CurrentPos
		{
			get { return this.SelectionStart; }
			set { this.Select(value, 0); }
		}

		public void BeginInit() { }
		public void EndInit() { }

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			if (!e.Handled && (!char.IsControl(e.KeyChar) || e.KeyChar == '\r' || e.KeyChar == '\t'))
			{
				// Enter types a line end, which the editor reports as '\n'.
				this.typed = e.KeyChar == '\r' ? '\n' : e.KeyChar;
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (this.typed.HasValue)
			{
				char ch = this.typed.Value;
				this.typed = null;
				if (this.CharAdded != null)
				{
					this.CharAdded(this, new CharAddedEventArgs(ch));
				}
			}
		}
	}

	public class CharAddedEventArgs : EventArgs
	{
		public CharAddedEventArgs(char ch)
		{
			this.Ch = ch;
		}

		public char Ch { get; private set; }
	}

	public class LineCollection
	{
		private Scintilla owner;

		public LineCollection(Scintilla owner)
		{
			this.owner = owner;
		}

		/// <summary>
		/// The line that holds the caret.
		/// </summary>
		public Line Current
		{
			get
			{
				string text = this.owner.Text;
				int pos = Math.Min(this.owner.CurrentPos, text.Length);
				int number = 0;
				for (int i = 0; i < pos; i++)
				{
					if (text[i] == '\n') number++;
				}
				return new Line(this.owner, number);
			}
		}
	}

	public class Line
	{
		private Scintilla owner;
		private int number;

		public Line(Scintilla owner, int number)
		{
			this.owner = owner;
			this.number = number;
		}

		public Line Previous
		{
			get { return this.number > 0 ? new Line(this.owner, this.number - 1) : null; }
		}

		/// <summary>
		/// The line with its line end; setting it replaces the line and keeps the line end and the caret.
		/// </summary>
		public string Text
		{
			get
			{
				int start = this.Start;
				int end = this.owner.Text.IndexOf('\n', start);
				return end < 0 ? this.owner.Text.Substring(start) : this.owner.Text.Substring(start, end + 1 - start);
			}
			set
			{
				int start = this.Start;
				string content = this.Text.TrimEnd('\r', '\n');
				int caret = this.owner.CurrentPos;
				this.owner.Text = this.owner.Text.Substring(0, start) + value + this.owner.Text.Substring(start + content.Length);
				this.owner.CurrentPos = caret;
			}
		}

		private int Start
		{
			get
			{
				int start = 0;
				for (int i = 0; i < this.number; i++)
				{
					start = this.owner.Text.IndexOf('\n', start) + 1;
				}
				return start;
			}
		}
	}

	public class ConfigurationManager
	{
		public string Language { get; set; }
	}

	public class Margin
	{
		public int Width { get; set; }
	}

	public class MarginCollection
	{
		public MarginCollection()
		{
			this.Margin0 = new Margin();
			this.Margin1 = new Margin();
			this.Margin2 = new Margin();
		}

		public Margin Margin0 { get; private set; }
		public Margin Margin1 { get; private set; }
		public Margin Margin2 { get; private set; }
	}

	public class Scrolling
	{
		public int HorizontalWidth { get; set; }
	}

	public class Style
	{
		public string FontName { get; set; }
	}

	public class StyleCollection
	{
		public StyleCollection()
		{
			this.BraceBad = new Style();
			this.BraceLight = new Style();
			this.ControlChar = new Style();
			this.Default = new Style();
			this.IndentGuide = new Style();
			this.LastPredefined = new Style();
			this.LineNumber = new Style();
			this.Max = new Style();
		}

		public Style BraceBad { get; private set; }
		public Style BraceLight { get; private set; }
		public Style ControlChar { get; private set; }
		public Style Default { get; private set; }
		public Style IndentGuide { get; private set; }
		public Style LastPredefined { get; private set; }
		public Style LineNumber { get; private set; }
		public Style Max { get; private set; }
	}
}
