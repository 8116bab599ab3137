/*
 * Searches the folders listed in dirs.txt, and all their subfolders, for HTML or text files whose
 * contents contain a phrase, ignoring case, and lists the matches. Load fills searchPaths from
 * that file, and searchForPhrase reads it later, so Load must run before any search. The Search
 * button, enabled once the box holds text, passes the upper-cased phrase and the chosen extension
 * to searchForPhrase, which upper-cases each file's contents before comparing. Matches can be
 * opened with the program the shell starts for them, and a single match opens by itself.
 */
using System;
using System.Collections;

using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

namespace FindHtmlFiles {
	public partial class frmDefault : Form {

		private ArrayList searchPaths;

		public frmDefault() {
			InitializeComponent();
		}

		/// <summary>
		/// Reads one folder path per line from the named file in the application folder; a missing
		/// file gives an empty list, and then searches do nothing.
		/// </summary>
		private ArrayList loadSearchPaths(string fileName) {
			ArrayList paths = new ArrayList();

			if (File.Exists(Path.Combine(Application.StartupPath, fileName))) {
				using (StreamReader sr = new StreamReader(Path.Combine(Application.StartupPath, fileName))) {
					string path;
					while ((path = sr.ReadLine()) != null) {
						paths.Add(path);
					}
				}
			}

			return paths;
		}

		private void searchForPhrase(string phrase, string filter) {
			int resultsFound = 0;
			lstFileNames.Items.Clear();

			if (searchPaths.Count > 0) {
				foreach (string folderPath in searchPaths) {
					if (Directory.Exists(folderPath)) {
						string[] files;
						if (filter == ".htm") {
							// The "*.htm*" pattern can return other extensions, so the EndsWith
							// check below keeps only .htm, .html and .txt names, compared
							// case-sensitively.
							files = Directory.GetFiles(folderPath, "*.htm*", SearchOption.AllDirectories);
						} else {
							files = Directory.GetFiles(folderPath, "*.txt", SearchOption.AllDirectories);
						}

						foreach (string fileName in files) {
							if (fileName.EndsWith(".htm") || fileName.EndsWith(".html") || fileName.EndsWith(".txt")) {

								string fileContents = readFileContentsForChecking(fileName);

								if (fileContents.Contains(phrase.ToUpper())) {
									resultsFound++;
									lstFileNames.Items.Add(fileName);
								}
							}
						}
					}
				}

				// Only written when there are search paths to search.
				lblFilesFound.Text = "Files found: " + resultsFound.ToString() + ".";

				if (lstFileNames.Items.Count == 1) {
					Process p = new Process();
					string filePath = lstFileNames.Items[0].Text;
					if (File.Exists(filePath)) {
						p.StartInfo.FileName = filePath;
						p.Start();
					}
				}
			}
		}

		private string readFileContentsForChecking(string fileName) {
			if (File.Exists(fileName)) {
				using (StreamReader sr = new StreamReader(fileName)) {
					string fileContents = sr.ReadToEnd();
					return fileContents.ToUpper();
				}
			} else
				return "";
		}

		private void frmDefault_Load(object sender, EventArgs e) {
			btnPerformSearch.Enabled = false;
			btnOpenSelectedFile.Enabled = false;
			lblFilesFound.Text = "";
			rbnHtml.Checked = true;

			searchPaths = new ArrayList();
			searchPaths = loadSearchPaths("dirs.txt");
		}

		private void txtSearchPhrase_TextChanged(object sender, EventArgs e) {
			// Counts untrimmed text, so a phrase of only spaces enables Search, trims to "", and
			// Contains("") then matches every file.
			btnPerformSearch.Enabled = (txtSearchPhrase.Text.Length > 0);
		}

		private void btnPerformSearch_Click(object sender, EventArgs e) {
			string searchPhrase = "";
			string fileType = rbnHtml.Checked ? ".htm" : ".txt";
			if (searchPaths.Count > 0) {
				searchPhrase = txtSearchPhrase.Text.Trim().ToUpper();
				searchForPhrase(searchPhrase, fileType);
			}
		}
		private void lstFileNames_SelectedIndexChanged(object sender, EventArgs e) {
			if (lstFileNames.Items.Count > 0) {
				// Once enabled this stays on; the click handler acts only when exactly one item is
				// selected.
				btnOpenSelectedFile.Enabled = true;
			}
		}

		private void btnOpenSelectedFile_Click(object sender, EventArgs e) {
			if (lstFileNames.SelectedItems.Count == 1) {
				string filePath = lstFileNames.SelectedItems[0].Text;
				Process p = new Process();
				if (File.Exists(filePath)) {
					p.StartInfo.FileName = filePath;
					p.Start();
				}
			}
		}

		private void btnClose_Click(object sender, EventArgs e) {
			this.Close();
		}

		private void lblOpenDirsFile_DoubleClick(object sender, EventArgs e) {
			Process p = new Process();
			// This relative name resolves against the working directory, while the Click handler
			// uses the application folder.
			p.StartInfo.FileName = "dirs.txt";
			if (File.Exists(p.StartInfo.FileName)) {
				p.Start();
			}
		}

		private void lblOpenDirsFile_Click(object sender, EventArgs e) {
			if (File.Exists(Path.Combine(Application.StartupPath, "dirs.txt"))) {
				Process p = new Process();
				p.StartInfo.FileName = Path.Combine(Application.StartupPath, "dirs.txt");
				p.Start();
			}
		}
	}
}
