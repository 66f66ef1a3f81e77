/*
 * Shows two layout pickers over one grid and copies the layout chosen in the first to the place
 * chosen in the second. Both pickers send their dirty-state and source-changed events to
 * picker_StateChanged, which enables Copy only when each picker reports complete data entry. On
 * Copy, btnCopy_Click either saves the source layout to a file or loads it into a grid layout
 * through CopyLayout. It then writes a status line and resets both pickers.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.Design;

namespace DesignerHost
{
	/// <summary>
	/// Plays the copy wizard: a source and a destination layout picker on the grid, and a Copy button
	/// that copies the picked source layout to the picked destination.
	/// </summary>
	internal class CopyWizardForm : Form
	{
		/// <summary>
		/// Used to add new layout entries and to tell the display layout apart from named entries
		/// in the status text.
		/// </summary>
		private readonly UltraGridBase grid;
		internal readonly LayoutPickerControl sourcePicker = new LayoutPickerControl();
		internal readonly LayoutPickerControl destinationPicker = new LayoutPickerControl();
		internal readonly Button btnCopy = new Button();
		internal readonly Label lblStatus = new Label();

		public CopyWizardForm(UltraGridBase grid)
		{
			this.grid = grid;
			this.Text = "Copy layout";
			this.ClientSize = new Size(436, 300);

			Label lblFrom = new Label();
			lblFrom.Text = "Copy from:";
			lblFrom.SetBounds(12, 8, 200, 18);
			Label lblTo = new Label();
			lblTo.Text = "Copy to:";
			lblTo.SetBounds(224, 8, 200, 18);

			this.sourcePicker.Location = new Point(12, 28);
			// Both events on both pickers go to one handler, so a change in either picker
			// re-evaluates the Copy button.
			this.sourcePicker.DirtyStateChanged += new EventHandler(this.picker_StateChanged);
			this.sourcePicker.SelectedLayoutSourceChanged += new EventHandler(this.picker_StateChanged);
			this.sourcePicker.Initialize(grid, true);

			this.destinationPicker.Location = new Point(224, 28);
			this.destinationPicker.DirtyStateChanged += new EventHandler(this.picker_StateChanged);
			this.destinationPicker.SelectedLayoutSourceChanged += new EventHandler(this.picker_StateChanged);
			this.destinationPicker.Initialize(grid, false);

			this.btnCopy.Text = "Copy";
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.SetBounds(12, 240, 80, 28);
			// Stays disabled until picker_StateChanged finds both pickers complete.
			this.btnCopy.Enabled = false;
			this.btnCopy.Click += new EventHandler(this.btnCopy_Click);

			this.lblStatus.SetBounds(100, 236, 324, 60);

			this.Controls.AddRange(new Control[] { lblFrom, lblTo, this.sourcePicker, this.destinationPicker, this.btnCopy, this.lblStatus });
		}

		private void picker_StateChanged(object sender, EventArgs e)
		{
			this.btnCopy.Enabled = this.sourcePicker.IsDataEntryComplete && this.destinationPicker.IsDataEntryComplete;
		}

		private void btnCopy_Click(object sender, EventArgs e)
		{
			UltraGridLayout source = this.sourcePicker.SelectedLayout;
			string to;
			// FileMode.Create makes a new file or truncates an existing one, so the saved layout
			// replaces what was there.
			if (this.destinationPicker.SelectedLayoutSourceOption == LayoutSource.LayoutFile)
			{
				to = this.destinationPicker.SelectedFilename;
				using (FileStream stream = new FileStream(to, FileMode.Create, FileAccess.Write))
					source.Save(stream);
			}
			else
			{
				// The display layout, a picked entry, or a new entry under the typed name.
				UltraGridLayout target = this.destinationPicker.SelectedLayout;
				// A null layout means the entry does not exist yet, so it is added under the
				// entered name and becomes the target.
				if (target == null)
					target = this.grid.Layouts.Add(this.destinationPicker.SelectedLayoutCollectionEntryName);
				to = target == this.grid.DisplayLayout ? "the display layout" : "entry '" + target.Key + "'";

				// Loading a freshly constructed layout first puts default settings into the target
				// before the source is loaded over them.
				if (this.destinationPicker.ResetDestinationLayout)
					CopyWizardForm.CopyLayout(new UltraGridLayout(), target);
				CopyWizardForm.CopyLayout(source, target);
			}

			string from = this.sourcePicker.SelectedLayoutSourceOption == LayoutSource.LayoutFile
				? Path.GetFileName(this.sourcePicker.SelectedFilename)
				: source == this.grid.DisplayLayout ? "the display layout" : "entry '" + source.Key + "'";
			this.lblStatus.Text = "Copied " + from + " to " + to + ".";
			// Only a layout read from a file is disposed here; the display layout and collection
			// entries remain in use by the grid.
			if (this.sourcePicker.SelectedLayoutSourceOption == LayoutSource.LayoutFile)
				source.Dispose();

			this.sourcePicker.ResetUserModifiableFields();
			this.destinationPicker.ResetUserModifiableFields();
		}

		private static void CopyLayout(UltraGridLayout from, UltraGridLayout to)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				from.Save(stream);
				// Rewinding is needed because Save leaves the position at the end, where Load
				// would find nothing to read.
				stream.Position = 0;
				to.Load(stream);
			}
		}
	}
}
