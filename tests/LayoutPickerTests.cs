/*
 * Tests the LayoutPickerControl pair in CopyWizardForm. A source picker and a destination picker
 * each choose the grid's DisplayLayout, an entry of its Layouts collection, or a layout file, and
 * the Copy button depends on both. Each test gets a new sample grid, a shown wizard and an empty
 * temp folder, all removed in Dispose. A file is picked without showing a dialog: the test sets
 * the FileName of the picker's private file dialog and invokes its protected OnFileOk.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DesignerHost;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.Design;
using Xunit;

namespace GridDesign.Tests
{
	/// <summary>
	/// xUnit creates a new instance for each test, so the constructor and Dispose run around every
	/// test.
	/// </summary>
	public class LayoutPickerTests : IDisposable
	{
		private readonly UltraGrid grid = SampleGrid.Create();
		private readonly CopyWizardForm wizard;
		/// <summary>
		/// The "N" format gives 32 hex digits with no hyphens, so each test gets its own folder.
		/// </summary>
		private readonly string folder = Path.Combine(Path.GetTempPath(), "lp-tests-" + Guid.NewGuid().ToString("N"));

		public LayoutPickerTests()
		{
			Directory.CreateDirectory(this.folder);
			this.wizard = new CopyWizardForm(this.grid);
			this.wizard.Show();
		}

		public void Dispose()
		{
			this.wizard.Dispose();
			Directory.Delete(this.folder, true);
		}

		private static T Part<T>(LayoutPickerControl picker, string name) where T : Control
		{
			return (T)picker.Controls.Find(name, true)[0];
		}

		// What the file dialog does when the user picks a file: FileOk, which the picker handles. Returns e.Cancel.
		private static bool PickFile(LayoutPickerControl picker, string dialogField, string path)
		{
			// The private dialog field is read by name, openFileDialog1 for the source and
			// saveFileDialog1 for the destination.
			FileDialog dialog = (FileDialog)typeof(LayoutPickerControl).GetField(dialogField, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(picker);
			dialog.FileName = path;
			CancelEventArgs e = new CancelEventArgs();
			typeof(FileDialog).GetMethod("OnFileOk", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { e });
			return e.Cancel;
		}

		/// <summary>
		/// Saves the grid's current DisplayLayout, which gives a file the picker accepts as a
		/// layout.
		/// </summary>
		private string LayoutFile(string name)
		{
			string path = Path.Combine(this.folder, name);
			using (FileStream stream = File.Create(path))
				this.grid.DisplayLayout.Save(stream);
			return path;
		}

		/// <summary>
		/// Searches Layouts by key, one entry at a time; returns null when no entry has that key.
		/// </summary>
		private UltraGridLayout Entry(string key)
		{
			LayoutEnumerator enumerator = this.grid.Layouts.GetEnumerator();
			while (enumerator.MoveNext())
				if (enumerator.Current.Key == key)
					return enumerator.Current;
			return null;
		}

		[Fact]
		public void SourcePickerPicksTheDisplayLayoutAnEntryOrALayoutFile()
		{
			LayoutPickerControl source = this.wizard.sourcePicker;
			// With no option chosen yet, the source is not complete.
			Assert.False(source.IsDataEntryComplete);

			source.SelectedLayoutSourceOption = LayoutSource.DisplayLayout;
			Assert.True(source.IsDataEntryComplete);
			Assert.Same(this.grid.DisplayLayout, source.SelectedLayout);

			source.SelectedLayoutSourceOption = LayoutSource.LayoutsCollection;
			// Each switch of option leaves the picker incomplete until that option's own value is
			// given.
			Assert.False(source.IsDataEntryComplete);
			// Typing an existing entry name into the combo is enough to select that entry.
			Part<UltraComboEditor>(source, "coLayoutsCollection").Text = "Detailed";
			Assert.True(source.IsDataEntryComplete);
			Assert.Same(this.Entry("Detailed"), source.SelectedLayout);
			Assert.Equal("Detailed", source.SelectedLayoutCollectionEntryName);

			source.SelectedLayoutSourceOption = LayoutSource.LayoutFile;
			Assert.False(source.IsDataEntryComplete);
			string path = this.LayoutFile("display.lyt");
			Assert.False(PickFile(source, "openFileDialog1", path));
			Assert.True(source.IsDataEntryComplete);
			Assert.Equal(path, source.SelectedFilename);
			Assert.NotNull(source.SelectedLayout);
			Assert.False(Part<UltraComboEditor>(source, "coLayoutsCollection").Enabled);
		}

		[Fact]
		public void SourcePickerRefusesAFileThatIsNotALayout()
		{
			LayoutPickerControl source = this.wizard.sourcePicker;
			string path = Path.Combine(this.folder, "notes.lyt");
			File.WriteAllText(path, "not a layout");
			source.SelectedLayoutSourceOption = LayoutSource.LayoutFile;

			// Close the picker's message box once it shows, noting its caption.
			string caption = null;
			// A WinForms timer ticks on the UI thread while the modal message box runs its own
			// loop. Each tick takes the last visible open form other than the wizard and closes
			// it.
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				Form box = null;
				foreach (Form form in Application.OpenForms)
					if (form != this.wizard && form.Visible)
						box = form;
				if (box != null)
				{
					timer.Stop();
					caption = box.Text;
					box.Close();
				}
			};
			timer.Start();
			bool cancelled = PickFile(source, "openFileDialog1", path);
			timer.Dispose();

			Assert.True(cancelled);
			Assert.Equal("Invalid Layout File", caption);
			// A refused file leaves the picker incomplete with an empty file name.
			Assert.False(source.IsDataEntryComplete);
			Assert.Equal(string.Empty, source.SelectedFilename);
		}

		[Fact]
		public void DestinationTakesANewEntryNameOrAFileAndTheCopyResetsTheFields()
		{
			LayoutPickerControl source = this.wizard.sourcePicker, destination = this.wizard.destinationPicker;
			UltraComboEditor combo = Part<UltraComboEditor>(destination, "coLayoutsCollection");

			source.SelectedLayoutSourceOption = LayoutSource.DisplayLayout;
			destination.SelectedLayoutSourceOption = LayoutSource.LayoutsCollection;
			// Copy stays disabled until both pickers are complete.
			Assert.False(this.wizard.btnCopy.Enabled);
			combo.Text = "Copied";
			Assert.True(destination.IsDataEntryComplete);
			// A name with no matching entry is a complete destination but selects no layout.
			Assert.Null(destination.SelectedLayout);
			Assert.True(this.wizard.btnCopy.Enabled);

			// The copy adds the entry, then clears the combo, which makes the destination
			// incomplete and disables Copy again.
			this.wizard.btnCopy.PerformClick();
			Assert.NotNull(this.Entry("Copied"));
			Assert.Equal(string.Empty, combo.Text);
			Assert.False(destination.IsDataEntryComplete);
			Assert.False(this.wizard.btnCopy.Enabled);

			// An existing name picks that entry.
			combo.Text = "Compact";
			Assert.Same(this.Entry("Compact"), destination.SelectedLayout);

			// A file that does not exist yet is a complete destination; the copy writes it, and it reads back as a source.
			string path = Path.Combine(this.folder, "copy.lyt");
			destination.SelectedLayoutSourceOption = LayoutSource.LayoutFile;
			// The save dialog accepts a path that does not exist yet.
			Assert.False(PickFile(destination, "saveFileDialog1", path));
			Assert.True(destination.IsDataEntryComplete);
			this.wizard.btnCopy.PerformClick();
			Assert.False(destination.IsDataEntryComplete);

			source.SelectedLayoutSourceOption = LayoutSource.LayoutFile;
			Assert.False(PickFile(source, "openFileDialog1", path));
			Assert.True(source.IsDataEntryComplete);
		}

		[Fact]
		public void IsDataEntryCompleteRestsOnTheCheckedOptionAndALoadableFile()
		{
			LayoutPickerControl source = this.wizard.sourcePicker;
			string path = this.LayoutFile("gone.lyt");

			// A blank path or a missing file is not a valid layout file.
			Assert.True(source.IsValidLayoutFile(path));
			Assert.False(source.IsValidLayoutFile(" "));
			Assert.False(source.IsValidLayoutFile(Path.Combine(this.folder, "missing.lyt")));

			source.SelectedLayoutSourceOption = LayoutSource.LayoutFile;
			PickFile(source, "openFileDialog1", path);
			Assert.True(source.IsDataEntryComplete);
			// Deleting the file after picking it makes the picker incomplete, so completeness and
			// SelectedLayout re-check the file each time they are read.
			File.Delete(path);
			Assert.False(source.IsDataEntryComplete);
			Assert.Null(source.SelectedLayout);

			// Choosing None disables the file text box and leaves the picker incomplete.
			source.SelectedLayoutSourceOption = LayoutSource.None;
			Assert.False(source.IsDataEntryComplete);
			Assert.False(Part<UltraTextEditor>(source, "txtLayoutFile").Enabled);
		}
	}
}
