/*
 * Manages the results grid of the phone extractor form. It exports grid rows to a text, CSV or
 * Excel file, filters phone numbers by digit count, pattern and characters, clears the list, and
 * handles the menu, link and activation events. AutoSaveGrid appends grid rows not yet saved to
 * GridData.csv, and SaveProcessedLink appends each crawled link to LinksProcessed.dat.
 * LoadAutoSaveData reads those files and UnprocesssedLinks.dat back into the grid, foundPhones,
 * foundDomains, dictCrawledPages and qPageTocrawl. savedRowCount is shared: AutoSaveGrid advances
 * it, FilterPhones_Click moves it back when it removes saved rows, and ClearList_Click resets it.
 * Grid column 0 holds the phone, 1 the name, 2 the title and 3 the website, matching the export
 * headers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace BelmeRix
{
	public partial class WebPhoneExtracter : Form
	{
		/// <summary>
		/// Continues only when CheckLockedTrail(0) is false, the grid has at least two rows
		/// counting the trailing new-row placeholder, and C30A0.CheckGridVals() equals bj. It then
		/// asks m_SaveOptions for the columns and a save dialog for the file name, and picks the
		/// writer from the extension: .txt, .xlsx, or CSV for anything else.
		/// </summary>
		private void ExportPhones_Click(object sender, EventArgs e)
		{
			if (CheckLockedTrail(0))
			{
				MessageBox.Show(Parent, "Your registration has been canceled due to refunding amount or any reason. Your software copy will not work properly." + Environment.NewLine + "Please contact support@software.example with your purchase information.", "Registeraton Cancelled");
				return;
			}
			if (dataGridViewResults.RowCount < 2)
			{
				MessageBox.Show("Phone list is empty.");
				return;
			}
			if (C30A0.CheckGridVals() != bj)
			{
				return;
			}
			// Once those checks pass, the unregistered panel and activate button are hidden and
			// clipboard copy without header text is turned on, before any file is chosen.
			if (panelUnregistered.Visible)
			{
				panelUnregistered.Visible = false;
				toolStripButtonActivate.Visible = false;
				dataGridViewResults.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
			}
			if (m_SaveOptions.ShowDialog() == DialogResult.OK)
			{
				// At least one of Phone, website or serial must be chosen; choosing only name or
				// title leads to the message in the else branch.
				if (m_SaveOptions.Phone || m_SaveOptions.website || m_SaveOptions.serial)
				{
					SaveFileDialog saveDialog = new SaveFileDialog();
					saveDialog.Filter = "Save as Excel file(.xlsx)|*.xlsx | Save as csv file(.csv)|*.csv | Save as text file(.txt)|*.txt";
					// FilterIndex is 1-based, so the Excel entry is preselected.
					saveDialog.FilterIndex = 1;
					saveDialog.RestoreDirectory = true;
					if (saveDialog.ShowDialog() != DialogResult.OK)
					{
						return;
					}
					int rowCount = dataGridViewResults.Rows.Count;
					StringBuilder stringBuilder = new StringBuilder();
					// serial numbers exported rows from 1 in every format, so it counts written
					// rows rather than grid indexes.
					int serial = 1;
					// The extension test runs on the trimmed name and is case-sensitive; any name
					// not ending in .txt or .xlsx goes to the CSV branch.
					if (saveDialog.FileName.Trim().EndsWith(".txt"))
					{
						// With isUnicdoe set, the file is written as UTF-8 with a byte-order mark;
						// otherwise StreamWriter's default UTF-8 without one is used.
						StreamWriter writer = (m_SaveOptions.isUnicdoe ? new StreamWriter(File.Open(saveDialog.FileName, FileMode.Create), Encoding.UTF8) : new StreamWriter(File.Open(saveDialog.FileName, FileMode.Create)));
						for (int i = 0; i < rowCount; i++)
						{
							// A row is written only when its name cell is non-null with a
							// non-empty name or title, and its phone cell is non-null with a
							// non-empty phone or website. Example: phone "123", name "", title
							// "Acme" passes, while a row whose phone and website are both "" is
							// skipped.
							if (dataGridViewResults.Rows[i].Cells[1].Value != null && ((!dataGridViewResults.Rows[i].Cells[1].Value.Equals("")) || (!dataGridViewResults.Rows[i].Cells[2].Value.Equals(""))) && dataGridViewResults.Rows[i].Cells[0].Value != null && ((!dataGridViewResults.Rows[i].Cells[0].Value.Equals("")) || (!dataGridViewResults.Rows[i].Cells[3].Value.Equals(""))))
							{
								// hasColumn decides whether a tab pair goes before the next field,
								// so the first chosen field has no leading separator.
								bool hasColumn = false;
								if (m_SaveOptions.serial)
								{
									// The serial is right-aligned in 10 characters, so 7 becomes
									// nine spaces then "7". The phone is padded to 20 and the name
									// and title to 50, which lines the columns up.
									stringBuilder.Append((serial++).ToString().PadLeft(10, ' '));
									hasColumn = true;
								}
								if (m_SaveOptions.Phone)
								{
									if (hasColumn)
									{
										stringBuilder.Append("\t\t");
									}
									hasColumn = true;
									stringBuilder.Append(dataGridViewResults.Rows[i].Cells[0].Value.ToString().PadRight(20, ' '));
								}
								if (m_SaveOptions.name)
								{
									if (hasColumn)
									{
										stringBuilder.Append("\t\t");
									}
									hasColumn = true;
									stringBuilder.Append(dataGridViewResults.Rows[i].Cells[1].Value.ToString().PadRight(50, ' '));
								}
								if (m_SaveOptions.title)
								{
									if (hasColumn)
									{
										stringBuilder.Append("\t\t");
									}
									hasColumn = true;
									stringBuilder.Append(dataGridViewResults.Rows[i].Cells[2].Value.ToString().PadRight(50, ' '));
								}
								if (m_SaveOptions.website)
								{
									if (hasColumn)
									{
										stringBuilder.Append("\t\t");
									}
									// The website is always the last field and is not padded, so
									// hasColumn is not set after it.
									stringBuilder.Append(dataGridViewResults.Rows[i].Cells[3].Value);
								}
								stringBuilder.AppendLine("");
							}
						}
						// The whole text is built in memory and written in one call, then the
						// writer is closed.
						writer.Write(stringBuilder);
						writer.Close();
					}
					else if (saveDialog.FileName.Trim().EndsWith(".xlsx"))
					{
						try
						{
							// The workbook is built through Excel automation, so Excel must be
							// installed. Any exception in this block is shown as a message box.
							Microsoft.Office.Interop.Excel.Application application = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
							Microsoft.Office.Interop.Excel.Workbook workbook = application.Workbooks.Add(Type.Missing);
							Microsoft.Office.Interop.Excel.Worksheet worksheet = workbook.ActiveSheet;
							Microsoft.Office.Interop.Excel.Range cells = worksheet.Cells;
							// Every cell is given the text format "@" before values are written,
							// so phone numbers keep leading zeros and are not converted to
							// numbers.
							cells.NumberFormat = "@";
							application.Visible = true;
							worksheet.Name = "Phone Numbers";
							// column walks the chosen fields from left to right, so the sheet has
							// no gaps, and widths[column - 1] records each sheet column's width in
							// the same order. Example: with serial off and Phone and website on, A
							// holds the phone at width 25 and B the website at width 50.
							int column = 1;
							int[] widths = new int[5] { 0, 0, 0, 0, 0 };
							if (m_SaveOptions.serial)
							{
								widths[column - 1] = 20;
								worksheet.Cells[1, column++] = "Sr#";
							}
							if (m_SaveOptions.Phone)
							{
								widths[column - 1] = 25;
								worksheet.Cells[1, column++] = dataGridViewResults.Columns[0].HeaderText;
							}
							if (m_SaveOptions.name)
							{
								widths[column - 1] = 25;
								worksheet.Cells[1, column++] = dataGridViewResults.Columns[1].HeaderText;
							}
							if (m_SaveOptions.title)
							{
								widths[column - 1] = 25;
								worksheet.Cells[1, column++] = dataGridViewResults.Columns[2].HeaderText;
							}
							if (m_SaveOptions.website)
							{
								widths[column - 1] = 50;
								worksheet.Cells[1, column] = dataGridViewResults.Columns[3].HeaderText;
							}
							// Rows.Count - 1 leaves out the new-row placeholder. Grid row r goes
							// to sheet row r + 2 because row 1 holds the headers. Unlike the text
							// and CSV branches, this loop writes every row without checking for
							// empty values.
							for (int row = 0; row < dataGridViewResults.Rows.Count - 1; row++)
							{
								column = 1;
								if (m_SaveOptions.serial)
								{
									worksheet.Cells[row + 2, column++] = (serial++).ToString();
								}
								if (m_SaveOptions.Phone)
								{
									worksheet.Cells[row + 2, column++] = dataGridViewResults.Rows[row].Cells[0].Value.ToString();
								}
								if (m_SaveOptions.name)
								{
									worksheet.Cells[row + 2, column++] = dataGridViewResults.Rows[row].Cells[1].Value.ToString();
								}
								if (m_SaveOptions.title)
								{
									worksheet.Cells[row + 2, column++] = dataGridViewResults.Rows[row].Cells[2].Value.ToString();
								}
								if (m_SaveOptions.website)
								{
									worksheet.Cells[row + 2, column] = dataGridViewResults.Rows[row].Cells[3].Value.ToString();
								}
							}
							// Row 1, which holds the headers, is set in bold.
							Microsoft.Office.Interop.Excel.Range range = worksheet.Rows[1];
							range.Font.Bold = true;
							column = 0;
							// Columns A to E take the widths in order; an entry left at 0 for an
							// unused column sets that column's width to 0.
							range = ((Microsoft.Office.Interop.Excel._Worksheet)worksheet).Range["A:A", Type.Missing];
							range.EntireColumn.ColumnWidth = widths[column++];
							range = ((Microsoft.Office.Interop.Excel._Worksheet)worksheet).Range["B:B", Type.Missing];
							range.EntireColumn.ColumnWidth = widths[column++];
							range = ((Microsoft.Office.Interop.Excel._Worksheet)worksheet).Range["C:C", Type.Missing];
							range.EntireColumn.ColumnWidth = widths[column++];
							range = ((Microsoft.Office.Interop.Excel._Worksheet)worksheet).Range["D:D", Type.Missing];
							range.EntireColumn.ColumnWidth = widths[column++];
							range = ((Microsoft.Office.Interop.Excel._Worksheet)worksheet).Range["E:E", Type.Missing];
							range.EntireColumn.ColumnWidth = widths[column];
							((Microsoft.Office.Interop.Excel._Workbook)workbook).SaveAs(saveDialog.FileName, Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook, Type.Missing, Type.Missing, false, false, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Microsoft.Office.Interop.Excel.XlSaveConflictResolution.xlUserResolution, true, Type.Missing, Type.Missing, Type.Missing);
							// SaveAs writes the xlOpenXMLWorkbook (.xlsx) format. Saved is then
							// set to true so Close does not prompt, and Close(0) closes without
							// saving again.
							workbook.Saved = true;
							((Microsoft.Office.Interop.Excel._Workbook)workbook).Close(0, Type.Missing, Type.Missing);
							application.Quit();
							// Each COM object is passed to ReleaseObject after Quit so the Excel process is
							// not kept alive by outstanding references.
							ReleaseObject(application);
							ReleaseObject(workbook);
							ReleaseObject(worksheet);
							ReleaseObject(range);
						}
						catch (Exception ex)
						{
							MessageBox.Show(ex.Message);
						}
					}
					else
					{
						// This uses the same encoding choice as the text branch. The header names
						// below are fixed strings, not the grid header texts that the Excel branch
						// uses.
						StreamWriter csvWriter = (m_SaveOptions.isUnicdoe ? new StreamWriter(File.Open(saveDialog.FileName, FileMode.Create), Encoding.UTF8) : new StreamWriter(File.Open(saveDialog.FileName, FileMode.Create)));
						// hasField puts a comma before every chosen field except the first, for
						// the header line and for each data line.
						bool hasField = false;
						if (m_SaveOptions.serial)
						{
							stringBuilder.Append("Sr#");
							hasField = true;
						}
						if (m_SaveOptions.Phone)
						{
							if (hasField)
							{
								stringBuilder.Append(",");
							}
							hasField = true;
							stringBuilder.Append("Phone Numbers");
						}
						if (m_SaveOptions.name)
						{
							if (hasField)
							{
								stringBuilder.Append(",");
							}
							hasField = true;
							stringBuilder.Append("User Name");
						}
						if (m_SaveOptions.title)
						{
							if (hasField)
							{
								stringBuilder.Append(",");
							}
							hasField = true;
							stringBuilder.Append("Page Title");
						}
						if (m_SaveOptions.website)
						{
							if (hasField)
							{
								stringBuilder.Append(",");
							}
							stringBuilder.Append("Company Websites");
						}
						stringBuilder.AppendLine("");
						for (int k = 0; k < rowCount; k++)
						{
							// The CSV row test checks only that the name cell is non-null and that
							// the name or title is non-empty; the phone and website cells are not
							// tested here, unlike in the text branch.
							if (dataGridViewResults.Rows[k].Cells[1].Value != null && ((!dataGridViewResults.Rows[k].Cells[1].Value.Equals("")) || (!dataGridViewResults.Rows[k].Cells[2].Value.Equals(""))))
							{
								hasField = false;
								if (m_SaveOptions.serial)
								{
									stringBuilder.Append((serial++).ToString());
									hasField = true;
								}
								if (m_SaveOptions.Phone)
								{
									if (hasField)
									{
										stringBuilder.Append(",");
									}
									hasField = true;
									// The phone value is written with a leading space, so
									// "5550100" appears as " 5550100".
									stringBuilder.Append(" " + dataGridViewResults.Rows[k].Cells[0].Value);
								}
								if (m_SaveOptions.name)
								{
									if (hasField)
									{
										stringBuilder.Append(",");
									}
									hasField = true;
									stringBuilder.Append(dataGridViewResults.Rows[k].Cells[1].Value);
								}
								if (m_SaveOptions.title)
								{
									if (hasField)
									{
										stringBuilder.Append(",");
									}
									hasField = true;
									stringBuilder.Append(dataGridViewResults.Rows[k].Cells[2].Value);
								}
								if (m_SaveOptions.website)
								{
									if (hasField)
									{
										stringBuilder.Append(",");
									}
									stringBuilder.Append(dataGridViewResults.Rows[k].Cells[3].Value);
								}
								stringBuilder.AppendLine("");
							}
						}
						csvWriter.Write(stringBuilder);
						csvWriter.Close();
					}
				}
				else
				{
					MessageBox.Show("You must select atleast Phone,website or serial option.");
				}
			}
			else
			{
				// The same message appears when the options dialog is closed with anything other
				// than OK.
				MessageBox.Show("You must select atleast Phone,website or serial option.");
			}
		}

		/// <summary>
		/// Applies the m_PhoneFilters settings in two passes over the grid. The first pass removes
		/// rows whose phone digit count is outside PhoneMinLen to PhoneMaxLen, or that match none
		/// of the pattern filters when a filter list is returned. The second pass strips each
		/// character filter from the remaining phones. Rows with a null phone cell are left alone
		/// in both passes.
		/// </summary>
		private void FilterPhones_Click(object sender, EventArgs e)
		{
			if (m_PhoneFilters.ShowDialog() == DialogResult.OK)
			{
				List<string> filters = m_PhoneFilters.RunTimeFilters();
				List<string> charFilters = m_PhoneFilters.RunTimeCharFilters();
				int phoneMinLen = m_PhoneFilters.PhoneMinLen();
				int phoneMaxLen = m_PhoneFilters.PhoneMaxLen();
				// matchSide sets how a filter must match the lowercased phone: 0 anywhere, 1 at
				// the start, 2 at the end. Any other value matches no case, so the row falls
				// through to removal.
				int matchSide = m_PhoneFilters.MatchSide();
				for (int i = 0; i < dataGridViewResults.Rows.Count; i++)
				{
					if (dataGridViewResults.Rows[i].Cells[0].Value != null)
					{
						// Only digits count toward the length. Example: "+1 (555) 010-9999" has 11
						// digits, so it is kept with a minimum of 10 and a maximum of 15.
						if (dataGridViewResults.Rows[i].Cells[0].Value.ToString().Count(char.IsDigit) < phoneMinLen || dataGridViewResults.Rows[i].Cells[0].Value.ToString().Count(char.IsDigit) > phoneMaxLen)
						{
							// After a row is removed, i is decremented so the next row, which
							// shifts down into slot i, is not skipped. A removed row already
							// auto-saved moves savedRowCount, the first row not yet saved, back by one.
							dataGridViewResults.Rows.RemoveAt(i);
							if (i < savedRowCount)
							{
								savedRowCount--;
							}
							i--;
						}
						else if (filters != null)
						{
							switch (matchSide)
							{
							case 0:
								if (filters.Any((string filter) => dataGridViewResults.Rows[i].Cells[0].Value.ToString().ToLower().Contains(filter.ToLower())))
								{
									// continue keeps the row and moves to the next index, so only
									// a row that matches no filter reaches the removal after the
									// switch.
									continue;
								}
								break;
							case 1:
								if (filters.Any((string filter) => dataGridViewResults.Rows[i].Cells[0].Value.ToString().ToLower().StartsWith(filter.ToLower())))
								{
									continue;
								}
								break;
							case 2:
								if (filters.Any((string filter) => dataGridViewResults.Rows[i].Cells[0].Value.ToString().ToLower().EndsWith(filter.ToLower())))
								{
									continue;
								}
								break;
							}
							// This removal adjusts savedRowCount and the loop index in the same
							// way as the length check above.
							dataGridViewResults.Rows.RemoveAt(i);
							if (i < savedRowCount)
							{
								savedRowCount--;
							}
							i--;
						}
					}
				}
				// With no character filters the method ends here, after the first pass.
				if (charFilters == null || charFilters.Count <= 0)
				{
					return;
				}
				for (int j = 0; j < dataGridViewResults.Rows.Count; j++)
				{
					if (dataGridViewResults.Rows[j].Cells[0].Value != null)
					{
						string phone = dataGridViewResults.Rows[j].Cells[0].Value.ToString();
						if (charFilters.Any((string filter) => phone.ToLower().Contains(filter.ToLower())))
						{
							// Each filter is removed from the phone in list order, and the result
							// is written back to column 0. Example: filters "-" and " " turn
							// "555-010 9999" into "5550109999".
							phone = charFilters.Aggregate(phone, (string current, string filter) => current.Replace(filter, ""));
							dataGridViewResults[0, j].Value = phone;
						}
					}
				}
			}
		}

		/// <summary>
		/// After a confirmation, empties the grid and the found-phone and domain dictionaries and
		/// resets lastLoadedRow and savedRowCount to 0. A second confirmation also empties
		/// dictCrawledPages and sets qPageTocrawl to null. Files on disk are not changed, and any
		/// exception is ignored.
		/// </summary>
		private void ClearList_Click(object sender, EventArgs e)
		{
			try
			{
				if (MessageBox.Show("Are you sure to clear the Phone Numbers list?", "Web Phone Extactor ", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					dataGridViewResults.Rows.Clear();
					foundPhones = new System.Collections.Concurrent.ConcurrentDictionary<string, object>();
					foundDomains = new System.Collections.Concurrent.ConcurrentDictionary<string, object>();
					lastLoadedRow = 0;
					savedRowCount = 0;
					if (MessageBox.Show("Would like to clear crawl history?", "Web Phone Extactor ", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						dictCrawledPages = new System.Collections.Concurrent.ConcurrentDictionary<string, object>();
						// With the queue set to null, LoadAutoSaveData creates a new one the next
						// time it reads unprocessed links.
						qPageTocrawl = null;
					}
				}
			}
			catch
			{
			}
		}

		private void About_Click(object sender, EventArgs e)
		{
			SolriNex.About about = new SolriNex.About();
			about.ShowDialog();
		}

		private void Help_Click(object sender, EventArgs e)
		{
			// The help file is given by a relative path, so it is resolved against the current
			// working directory.
			Process.Start("Web Phone Number Extractor.chm");
		}

		private void Exit_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// When C30A0.Activate() returns 1, hides the unregistered panel and activate button, sets
		/// ao to bj, enables clipboard copy without header text, and calls cc.RunWorkerAsync unless
		/// cc.IsBusy is true. Setting ao to bj satisfies the ao != bj checks in the handlers and
		/// save methods of this class.
		/// </summary>
		private void Activate_Click(object sender, EventArgs e)
		{
			if (C30A0.Activate() == 1)
			{
				panelUnregistered.Visible = false;
				toolStripButtonActivate.Visible = false;
				ao = bj;
				dataGridViewResults.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
				if (!cc.IsBusy)
				{
					cc.RunWorkerAsync();
				}
			}
		}

		/// <summary>
		/// Each of the three pairs of hover handlers turns a top menu item's text white while the
		/// pointer is over it and black again when it leaves.
		/// </summary>
		private void FirstMenu_MouseEnter(object sender, EventArgs e)
		{
			fileToolStripMenuItem.ForeColor = Color.White;
		}

		private void FirstMenu_MouseLeave(object sender, EventArgs e)
		{
			fileToolStripMenuItem.ForeColor = Color.Black;
		}

		private void SecondMenu_MouseEnter(object sender, EventArgs e)
		{
			toolsToolStripMenuItem.ForeColor = Color.White;
		}

		private void SecondMenu_MouseLeave(object sender, EventArgs e)
		{
			toolsToolStripMenuItem.ForeColor = Color.Black;
		}

		private void ThirdMenu_MouseEnter(object sender, EventArgs e)
		{
			helpMenuToolStripMenuItem.ForeColor = Color.White;
		}

		private void ThirdMenu_MouseLeave(object sender, EventArgs e)
		{
			helpMenuToolStripMenuItem.ForeColor = Color.Black;
		}

		private void CallRecorderLink_Click(object sender, EventArgs e)
		{
			// Each link handler opens its address through the shell, which uses the default
			// browser.
			Process.Start("http://software.example/10/call-recording-software-aslogger.html");
		}

		private void SmsSenderLink_Click(object sender, EventArgs e)
		{
			Process.Start("http://www.software.example/87/bulk-sms-sender-smsgadget.html");
		}

		private void LeadExtractorLink_Click(object sender, EventArgs e)
		{
			Process.Start("http://software.example/90/top-lead-extractor.html");
		}

		private void EmailExtractorLink_Click(object sender, EventArgs e)
		{
			Process.Start("http://software.example/69/cute-web-email-address-extractor.html");
		}

		private void SqlBackupLink_Click(object sender, EventArgs e)
		{
			Process.Start("http://software.example/56/backup-manager-fastsqlbackup.html");
		}

		private void FileBackupLink_Click(object sender, EventArgs e)
		{
			Process.Start("http://software.example/80/fastbackup-backup-software.html");
		}

		private void ScreenRecorderLink_Click(object sender, EventArgs e)
		{
			Process.Start("http://www.software.example/55/free-screen-recorder-software-intellirec.html");
		}

		private void ListView_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			// Checked items get a PowderBlue background and unchecked ones Azure.
			e.Item.BackColor = (e.Item.Checked ? Color.PowderBlue : Color.Azure);
		}

		/// <summary>
		/// Toggles the check state of the first selected item, and ListView_ItemChecked then
		/// recolours it.
		/// </summary>
		private void ListView_MouseClick(object sender, MouseEventArgs e)
		{
			if (listViewSearchEngines.SelectedItems.Count > 0)
			{
				listViewSearchEngines.SelectedItems[0].Checked = !listViewSearchEngines.SelectedItems[0].Checked;
			}
		}

		/// <summary>
		/// Opens UnprocesssedLinks.dat in Notepad only when ao equals bj and both AutoSave and
		/// bSaveUnprocesssedLinks are on. Otherwise, or when the file is missing, a message box
		/// explains why. Any exception, including a failure to start Notepad, is shown as a
		/// message.
		/// </summary>
		private void ShowUnprocessedLinks_Click(object sender, EventArgs e)
		{
			try
			{
				if (ao != bj)
				{
					MessageBox.Show("We cannot show this links in free version. Please register full version", "Alert Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else if (!m_Settings.AutoSave || !m_Settings.bSaveUnprocesssedLinks)
				{
					MessageBox.Show("You have not enabled this feature. Please go to advance settings and enable this fearture.", "Alert Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else if (File.Exists(GetTempDir("UnprocesssedLinks.dat")))
				{
					Process.Start("notepad.exe", GetTempDir("UnprocesssedLinks.dat"));
				}
				else
				{
					MessageBox.Show("Saved URL file not found at path:" + GetTempDir("UnprocesssedLinks.dat"));
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Works like ShowUnprocessedLinks_Click but depends on bSaveFetchedLinks and opens
		/// LinksProcessed.dat, the file that SaveProcessedLink appends to.
		/// </summary>
		private void ShowProcessedLinks_Click(object sender, EventArgs e)
		{
			try
			{
				if (ao != bj)
				{
					MessageBox.Show("We cannot show this links in free version. Please register full version", "Alert Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else if (!m_Settings.AutoSave || !m_Settings.bSaveFetchedLinks)
				{
					MessageBox.Show("You have not enabled this feature. Please go to advance settings and enable this fearture.", "Alert Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else if (File.Exists(GetTempDir("LinksProcessed.dat")))
				{
					Process.Start("notepad.exe", GetTempDir("LinksProcessed.dat"));
				}
				else
				{
					MessageBox.Show("Saved URL file not found at path:" + GetTempDir("LinksProcessed.dat"));
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Appends the grid rows from savedRowCount up to the new-row placeholder to GridData.csv
		/// as four comma-separated fields, then recreates stats.dat. It does nothing unless ao
		/// equals bj and both AutoSave and bAutoSaveGrid are on. On an exception, isSavingGrid is
		/// cleared and nothing else happens; if the failure comes before savedRowCount is updated,
		/// the next call starts again from the same row.
		/// </summary>
		private void AutoSaveGrid()
		{
			try
			{
				// isSavingGrid is a reentry flag, so a call made while a save is already running returns at
				// once instead of waiting on the lock.
				if (ao != bj || !m_Settings.AutoSave || !m_Settings.bAutoSaveGrid || isSavingGrid)
				{
					return;
				}
				isSavingGrid = true;
				bool lockTaken = false;
				try
				{
					Monitor.Enter(gridSaveLock, ref lockTaken);
					if (swDataStrm == null)
					{
						// The file is opened in append mode, so each call adds to what earlier
						// calls wrote; the writer is closed and set to null before this call ends.
						swDataStrm = new StreamWriter(File.Open(GetTempDir("GridData.csv"), FileMode.Append), Encoding.UTF8);
					}
					if (swDataStrm == null)
					{
						return;
					}
					StringBuilder stringBuilder = new StringBuilder();
					int pending = 0;
					// savedRowCount marks the first row not yet appended, so each save writes only new rows
					// to GridData.csv. It is set to the row count after the write, skipping the
					// new-row placeholder; clearing the grid resets it and removing rows moves it back.
					for (int i = savedRowCount; i < dataGridViewResults.Rows.Count - 1; i++)
					{
						if (dataGridViewResults.Rows[i].Cells[0].Value != null)
						{
							// Commas in a value become semicolons and Environment.NewLine
							// sequences are removed, so a value never adds a field when
							// LoadAutoSaveData splits lines on commas. Example: "Acme, Inc" is
							// written as "Acme; Inc".
							stringBuilder.Append(dataGridViewResults.Rows[i].Cells[0].Value.ToString().Replace(',', ';').Replace(Environment.NewLine, ""));
							stringBuilder.Append(",");
							stringBuilder.Append(dataGridViewResults.Rows[i].Cells[1].Value.ToString().Replace(',', ';').Replace(Environment.NewLine, ""));
							stringBuilder.Append(",");
							stringBuilder.Append(dataGridViewResults.Rows[i].Cells[2].Value.ToString().Replace(',', ';').Replace(Environment.NewLine, ""));
							stringBuilder.Append(",");
							stringBuilder.Append(dataGridViewResults.Rows[i].Cells[3].Value.ToString().Replace(',', ';').Replace(Environment.NewLine, ""));
							stringBuilder.AppendLine("");
							pending++;
							// After every 101 buffered rows the builder is written and cleared,
							// which keeps it small for large grids.
							if (pending > 100)
							{
								swDataStrm.Write(stringBuilder);
								stringBuilder.Clear();
								pending = 0;
							}
						}
					}
					swDataStrm.Write(stringBuilder);
					swDataStrm.Flush();
					stringBuilder.Clear();
					swDataStrm.Close();
					swDataStrm = null;
					savedRowCount = dataGridViewResults.Rows.Count - 1;
					// The builder written here is empty, so each save truncates stats.dat to zero
					// length.
					using (StreamWriter statsWriter = new StreamWriter(File.Open(GetTempDir("stats.dat"), FileMode.Create), Encoding.UTF8))
					{
						stringBuilder = new StringBuilder();
						statsWriter.Write(stringBuilder);
						statsWriter.Flush();
						stringBuilder.Clear();
						statsWriter.Close();
					}
				}
				finally
				{
					if (lockTaken)
					{
						Monitor.Exit(gridSaveLock);
					}
				}
				// isSavingGrid is cleared only after the lock has been released; the catch clears
				// it as well when anything throws.
				isSavingGrid = false;
			}
			catch (Exception)
			{
				isSavingGrid = false;
			}
		}

		/// <summary>
		/// Restores saved data from the temp files. GridData.csv rows go into the grid, foundPhones
		/// and foundDomains; stats.dat goes into the counter labels; LinksProcessed.dat goes into
		/// dictCrawledPages and foundDomains; and UnprocesssedLinks.dat goes into qPageTocrawl. The
		/// please-wait label is shown and hidden through Invoke. An exception hides the label and
		/// stops loading, and whatever was loaded before it stays in place.
		/// </summary>
		private void LoadAutoSaveData()
		{
			try
			{
				labelPleaseWait.Invoke((MethodInvoker)delegate
				{
					// The label is centred in its parent. Example: a parent width of 800 and a
					// label width of 300 give Left = 250.
					labelPleaseWait.Left = (labelPleaseWait.Parent.Width - labelPleaseWait.Width) / 2;
					labelPleaseWait.Top = (labelPleaseWait.Parent.Height - labelPleaseWait.Height) / 2;
					labelPleaseWait.Text = "Loading auto save data. Please Wait...";
					labelPleaseWait.Visible = true;
				});
				string path = GetTempDir("GridData.csv");
				if (File.Exists(path))
				{
					// The query is lazy, so the file is read and foundPhones filled as the foreach
					// below walks it. A line needs at least four comma-separated fields, and it is
					// kept only if its digits-only phone is new to foundPhones. Example: "+1
					// 555-0100" and "15550100" share the key "15550100", so whichever comes second
					// is skipped.
					IEnumerable<string[]> records = File.ReadLines(path)
						.Select((string line) => line.Split(','))
						.Where((string[] rec) => rec.Length >= 4)
						.Where((string[] rec) => foundPhones.TryAdd(Regex.Replace(rec[0], "[^0-9]", ""), null));
					foreach (string[] record in records)
					{
						// Each row is inserted just before the new-row placeholder, and lastLoadedRow tracks
						// the last row filled.
						lastLoadedRow = dataGridViewResults.RowCount - 1;
						dataGridViewResults.Rows.Insert(lastLoadedRow);
						// Values are stored as read, with Environment.NewLine removed. The Where
						// clause already keeps only records of four or more fields, so every
						// Length check here passes.
						dataGridViewResults[0, lastLoadedRow].Value = ((record.Length > 0) ? record[0].Replace(Environment.NewLine, "") : "");
						dataGridViewResults[1, lastLoadedRow].Value = ((record.Length > 1) ? record[1].Replace(Environment.NewLine, "") : "");
						dataGridViewResults[2, lastLoadedRow].Value = ((record.Length > 2) ? record[2].Replace(Environment.NewLine, "") : "");
						dataGridViewResults[3, lastLoadedRow].Value = ((record.Length > 3) ? record[3].Replace(Environment.NewLine, "") : "");
						// A website that is not a valid address adds no domain, and the rows after it still load.
						Uri site;
						if (record.Length > 3 && record[3] != "" && Uri.TryCreate(((record[3].Contains("http://") || record[3].Contains("https://")) ? record[3] : ("http://" + record[3])), UriKind.Absolute, out site))
						{
							foundDomains.TryAdd(site.Host, null);
						}
					}
					path = GetTempDir("stats.dat");
					if (File.Exists(path))
					{
						// Lines starting with # are skipped. The first line that splits on ';'
						// into at least five parts sets the queue, processed, numbers and domains
						// labels from parts 0, 2, 3 and 4, and parts[1] is unused. A shorter line
						// throws into the empty catch, and the next line is tried.
						IEnumerable<string> statLines = from line in File.ReadLines(path)
							where !line.StartsWith("#")
							select line;
						foreach (string statLine in statLines)
						{
							try
							{
								string[] parts = statLine.Split(';');
								labelQueueCount.Text = parts[0];
								labelProcessedCount.Text = parts[2];
								labelNumbersCount.Text = parts[3];
								labelDomainsCount.Text = parts[4];
								break;
							}
							catch (Exception)
							{
							}
						}
					}
					// The numbers label is then set to the grid row count minus the new-row
					// placeholder, replacing any value taken from stats.dat.
					labelNumbersCount.Text = (dataGridViewResults.Rows.Count - 1).ToString();
				}
				path = GetTempDir("LinksProcessed.dat");
				if (File.Exists(path))
				{
					IEnumerable<string> links = from line in File.ReadLines(path)
						where !line.StartsWith("#")
						select line;
					foreach (string link in links)
					{
						// Lines are trimmed before being added to dictCrawledPages, so lookups by AbsoluteUri
						// below match only when the stored form is the same.
						dictCrawledPages.TryAdd(link.Trim(), null);
						// Empty lines are still added to dictCrawledPages but add no domain. A
						// line that new Uri cannot parse throws to the outer catch, which stops
						// loading.
						if (link != "")
						{
							foundDomains.TryAdd(new Uri(((link.Contains("http://") || link.Contains("https://")) ? link : ("http://" + link))).Host, null);
						}
					}
				}
				// pagesProcessed counts every entry in dictCrawledPages, including pages that were
				// already there before this load.
				pagesProcessed = dictCrawledPages.Count;
				labelProcessedCount.Text = $"{pagesProcessed}";
				labelDomainsCount.Text = foundDomains.Count.ToString();
				path = GetTempDir("UnprocesssedLinks.dat");
				if (File.Exists(path))
				{
					// An existing queue is kept, so the loaded links are added after pages that
					// are already queued.
					if (qPageTocrawl == null)
					{
						qPageTocrawl = new System.Collections.Concurrent.ConcurrentQueue<Abot.Poco.PageToCrawl>();
					}
					string[] urls = File.ReadLines(path).ToArray();
					foreach (string url in urls)
					{
						try
						{
							// Each URL becomes a CrawledPage and is queued only when its
							// AbsoluteUri is not a key in dictCrawledPages and
							// qPageTocrawl.Contains reports false. A line that is not an absolute
							// URI throws and is skipped.
							Abot.Poco.CrawledPage crawledPage = new Abot.Poco.CrawledPage(new Uri(url));
							if (!dictCrawledPages.ContainsKey(crawledPage.Uri.AbsoluteUri) && !qPageTocrawl.Contains(crawledPage))
							{
								qPageTocrawl.Enqueue(crawledPage);
							}
						}
						catch (Exception)
						{
						}
					}
					labelQueueCount.Text = qPageTocrawl.Count.ToString();
				}
				labelPleaseWait.Invoke((MethodInvoker)delegate
				{
					labelPleaseWait.Visible = false;
					// Besides hiding the label, this restores its text to the crawler-stopping
					// message.
					labelPleaseWait.Text = "The crawler is stopping connections. This process will take some time to complete. Please Wait...";
				});
			}
			catch (Exception)
			{
				labelPleaseWait.Invoke((MethodInvoker)delegate
				{
					labelPleaseWait.Visible = false;
					labelPleaseWait.Text = "The crawler is stopping connections. This process will take some time to complete. Please Wait...";
				});
			}
		}

		/// <summary>
		/// Appends link as one line to LinksProcessed.dat, which LoadAutoSaveData reads back into
		/// dictCrawledPages. It writes only when ao equals bj and both AutoSave and
		/// bSaveFetchedLinks are on. Unlike AutoSaveGrid, this method never closes its writer and
		/// flushes it after each line. Exceptions are ignored, so a failed write drops that link.
		/// </summary>
		private void SaveProcessedLink(string link)
		{
			try
			{
				if (ao != bj || !m_Settings.AutoSave || !m_Settings.bSaveFetchedLinks)
				{
					return;
				}
				bool lockTaken = false;
				try
				{
					// processedLinksLock serialises writes to swLogProcessed, since this method is called for each processed
					// link and the calls may overlap.
					Monitor.Enter(processedLinksLock, ref lockTaken);
					if (swLogProcessed == null)
					{
						swLogProcessed = new StreamWriter(File.Open(GetTempDir("LinksProcessed.dat"), FileMode.Append), Encoding.UTF8);
					}
					if (swLogProcessed != null)
					{
						StringBuilder stringBuilder = new StringBuilder();
						stringBuilder.Append(link);
						stringBuilder.AppendLine("");
						swLogProcessed.Write(stringBuilder);
						swLogProcessed.Flush();
						stringBuilder.Clear();
					}
				}
				finally
				{
					if (lockTaken)
					{
						Monitor.Exit(processedLinksLock);
					}
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
