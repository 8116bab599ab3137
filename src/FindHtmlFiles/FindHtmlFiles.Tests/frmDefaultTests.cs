/*
 * Tests drive the search form the way a user would. Each test writes a dirs.txt beside the runner
 * listing folders, then shows the form. It fills controls looked up by name and clicks buttons, or
 * raises label events by reflection. A file counts as opened when it was turned into an executable
 * shell script and its path.opened marker appears. The one test that moves the current directory
 * sets it back after disposing its form.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FindHtmlFiles.Tests {
	// The form as Program.Main runs it; all tests share the dirs.txt beside the runner, so they stay in this one class.
	public class frmDefaultTests {

		/// <summary>
		/// xUnit builds a new instance for every test, so each test gets its own random folder
		/// under the system temp path.
		/// </summary>
		private string temp = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

		private frmDefault show(params string[] dirs) {
			// This replaces whatever an earlier test left before the form is constructed; calling
			// it with no arguments writes an empty file.
			File.WriteAllLines(Path.Combine(Application.StartupPath, "dirs.txt"), dirs);
			frmDefault form = new frmDefault();
			form.Show();
			return form;
		}

		private static T get<T>(Form form, string name) where T : Control {
			// This searches only the form's direct children, and a name that is not found yields
			// null.
			return (T)form.Controls[name];
		}

		private string write(string name, string text) {
			string path = Path.Combine(temp, name);
			// Parent folders are created so nested names such as sub/b.html can be written.
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, text);
			return path;
		}

		// Under Mono a file is opened by running it: an executable script that holds the phrase and leaves path.opened.
		private static string opener(string path) {
			File.Delete(path + ".opened");
			// The script body contains "Hello", so it also matches a case-insensitive search for
			// "hello" and shows up in results.
			File.WriteAllText(path, "#!/bin/sh\n# Hello\ntouch '" + path + ".opened'\n");
			// The test waits for chmod to finish so the script is already executable when the form
			// tries to run it.
			Process.Start(new ProcessStartInfo("chmod", "+x \"" + path + "\"") { UseShellExecute = false }).WaitForExit();
			return path;
		}

		private static bool opened(string path) {
			// This polls up to 50 times at 100 ms, about five seconds, because the opened process
			// runs apart from the test.
			for (int i = 0; i < 50 && !File.Exists(path + ".opened"); i++) {
				Thread.Sleep(100);
			}
			return File.Exists(path + ".opened");
		}

		private static string[] search(frmDefault form, string phrase, bool txt) {
			get<TextBox>(form, "txtSearchPhrase").Text = phrase;
			get<RadioButton>(form, txt ? "rbnTxt" : "rbnHtml").Checked = true;
			get<Button>(form, "btnPerformSearch").PerformClick();
			// Names are sorted so the assertions do not depend on the order the form added rows.
			return get<ListView>(form, "lstFileNames").Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(s => s).ToArray();
		}

		private static void raise(Control control, string method) {
			// OnClick and OnDoubleClick are protected on Control, so reflection is the way to fire
			// a label's click events.
			typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
		}

		[Fact]
		public void StartShowsAnEmptyFormWithHtmlChosen() {
			using (frmDefault form = show()) {
				Assert.Equal("Find HTML Files", form.Text);
				Assert.False(get<Button>(form, "btnPerformSearch").Enabled);
				Assert.False(get<Button>(form, "btnOpenSelectedFile").Enabled);
				Assert.True(get<RadioButton>(form, "rbnHtml").Checked);
				Assert.Equal("", get<Label>(form, "lblFilesFound").Text);
			}
		}

		[Fact]
		public void SearchIsEnabledOnlyWhileThePhraseHoldsText() {
			using (frmDefault form = show()) {
				TextBox phrase = get<TextBox>(form, "txtSearchPhrase");
				Button search = get<Button>(form, "btnPerformSearch");
				phrase.Text = "x";
				Assert.True(search.Enabled);
				phrase.Text = "";
				Assert.False(search.Enabled);
			}
		}

		[Fact]
		public void CloseClosesTheWindow() {
			frmDefault form = show();
			get<Button>(form, "btnClose").PerformClick();
			Assert.True(form.IsDisposed);
		}

		[Fact]
		public void SearchListsHtmlFilesHoldingThePhraseInAnyCase() {
			string a = write("a.htm", "say HELLO");
			string b = write(Path.Combine("sub", "b.html"), "hello there");
			write("c.txt", "Hello");
			write("d.htm", "bye");
			// The missing folder comes first, showing it is passed over while temp is still
			// searched. The d.htm file fails on content, and c.txt fails on extension.
			using (frmDefault form = show(Path.Combine(temp, "missing"), temp)) {
				Assert.Equal(new[] { a, b }, search(form, "hello", false));
				Assert.Equal("Files found: 2.", get<Label>(form, "lblFilesFound").Text);
			}
		}

		[Fact]
		public void SearchListsTxtFilesWhenTxtIsChosen() {
			string a = write("a.txt", "Hello");
			string b = write(Path.Combine("sub", "b.txt"), "HELLO");
			write("c.htm", "hello");
			using (frmDefault form = show(temp)) {
				Assert.Equal(new[] { a, b }, search(form, "hello", true));
			}
		}

		[Fact]
		public void OneMatchIsOpenedAtOnce() {
			string only = opener(Path.Combine(temp, "only.htm"));
			write("other.htm", "bye");
			using (frmDefault form = show(temp)) {
				Assert.Equal(new[] { only }, search(form, "hello", false));
				// The only match is opened without any click.
				Assert.True(opened(only));
			}
		}

		[Fact]
		public void OpenSelectedFileOpensTheSelectedRow() {
			opener(Path.Combine(temp, "one.htm"));
			opener(Path.Combine(temp, "two.htm"));
			using (frmDefault form = show(temp)) {
				search(form, "hello", false);
				Button open = get<Button>(form, "btnOpenSelectedFile");
				// Opening stays disabled until a row is selected.
				Assert.False(open.Enabled);
				ListViewItem row = get<ListView>(form, "lstFileNames").Items[1];
				row.Selected = true;
				Assert.True(open.Enabled);
				open.PerformClick();
				Assert.True(opened(row.Text));
				// The unselected row must not have been run.
				Assert.False(File.Exists(get<ListView>(form, "lstFileNames").Items[0].Text + ".opened"));
			}
		}

		[Fact]
		public void DotsLabelOpensDirsTxtBesideTheProgramAndDoubleClickTheOneInTheCurrentFolder() {
			string current = Environment.CurrentDirectory;
			using (frmDefault form = show()) {
				Label dots = get<Label>(form, "lblOpenDirsFile");
				string beside = opener(Path.Combine(Application.StartupPath, "dirs.txt"));
				raise(dots, "OnClick");
				Assert.True(opened(beside));

				// Moving the current directory separates the two: a click uses the file beside the
				// program, and a double-click uses the one in the current folder.
				Environment.CurrentDirectory = temp;
				string here = opener(Path.Combine(temp, "dirs.txt"));
				raise(dots, "OnDoubleClick");
				Assert.True(opened(here));
			}
			Environment.CurrentDirectory = current;
		}
	}
}
