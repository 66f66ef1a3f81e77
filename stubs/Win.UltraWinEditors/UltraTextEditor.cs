// Stand-in for the vendor library's UltraTextEditor, written from this code's calls.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>
	/// A text editor over a TextBox, with its ButtonsRight shown as buttons at its right edge.
	/// ReadOnly blocks typing but not the buttons; a click on an enabled button raises
	/// EditorButtonClick. ValueChanged is raised when the text changes, never during initialization.
	/// </summary>
	public class UltraTextEditor : Control, ISupportInitialize
	{
		private readonly TextBox textBox = new TextBox();
		private readonly EditorButtonsCollection buttonsRight = new EditorButtonsCollection();
		private bool initializing;

		public UltraTextEditor()
		{
			this.textBox.Dock = DockStyle.Fill;
			this.textBox.TextChanged += delegate
			{
				if (!this.initializing && this.ValueChanged != null)
					this.ValueChanged(this, EventArgs.Empty);
			};
			this.Controls.Add(this.textBox);
			this.buttonsRight.ButtonAdded = this.OnButtonAdded;
		}

		public event EventHandler ValueChanged;

		public event EditorButtonEventHandler EditorButtonClick;

		public EditorButtonsCollection ButtonsRight
		{
			get { return this.buttonsRight; }
		}

		public bool Nullable { get; set; }

		public bool ReadOnly
		{
			get { return this.textBox.ReadOnly; }
			set { this.textBox.ReadOnly = value; }
		}

		public override string Text
		{
			get { return this.textBox.Text; }
			set { this.textBox.Text = value; }
		}

		public int TextLength
		{
			get { return this.textBox.TextLength; }
		}

		public void BeginInit()
		{
			this.initializing = true;
		}

		public void EndInit()
		{
			this.initializing = false;
		}

		private void OnButtonAdded(EditorButton button)
		{
			Button control = button.Control;
			control.Dock = DockStyle.Right;
			control.Width = 24;
			control.Click += delegate
			{
				if (this.EditorButtonClick != null)
					this.EditorButtonClick(this, new EditorButtonEventArgs());
			};
			this.Controls.Add(control);
			this.textBox.BringToFront();
		}
	}
}
