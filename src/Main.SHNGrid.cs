using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.Drawing;

using DDS;
using SHN;
using TXT;
using CS;

namespace WellaVo
{
	public partial class Main : Form
	{
		#region SHN

		// The event associated with when a S-Grid or regular grid column header is clicked.
		void SHN_Grid_ColumnHeaderMouseClick(object Sender, DataGridViewCellMouseEventArgs Args)
		{
			if (SHN_Grid.Columns[Args.ColumnIndex].HeaderCell.SortGlyphDirection == SortOrder.None)
			{
				SHN_Grid.Sort(SHN_Grid.Columns[Args.ColumnIndex], ListSortDirection.Ascending);
				SHN_Grid.Columns[Args.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
			}
			else
			{
				if (SHN_Grid.Columns[Args.ColumnIndex].HeaderCell.SortGlyphDirection == SortOrder.Ascending)
				{
					SHN_Grid.Sort(SHN_Grid.Columns[Args.ColumnIndex], ListSortDirection.Descending);
					SHN_Grid.Columns[Args.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
				}
				else
				{
					SelectedSHN.Table.DefaultView.Sort = String.Empty;
					SHN_Grid.Columns[Args.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.None;
				}
			}
		}

		// Event associated with when the column width has been changed by the user.
		void SHN_Grid_ColumnWidthChanged(object Sender, DataGridViewColumnEventArgs Args)
		{
			// Check if the method is being called symbolically.
			if (SHNWTrigger)
			{
			}
			else
			{
				if (SHN_Grid.SelectedCells.Count < 1)
				{
				}
				else
				{
					// Widths are copied only when the resized column holds a selected cell;
					// resizing any other column affects just that column.
					bool HoldsSelection = false;

					foreach (DataGridViewCell Cell in SHN_Grid.SelectedCells)
					{
						if (Cell.ColumnIndex == Args.Column.Index)
						{
							HoldsSelection = true;
						}
					}

					if (HoldsSelection)
					{
						// SHNWTrigger is raised around each width change so the ColumnWidthChanged
						// event it fires returns at once instead of spreading again.
						foreach (DataGridViewCell Cell in SHN_Grid.SelectedCells)
						{
							SHNWTrigger = true;
							SHN_Grid.Columns[Cell.ColumnIndex].Width = Args.Column.Width;
							SHNWTrigger = false;
						}
					}
				}
			}
		}

		// Event associated with when the row selection has been changed by the user.
		void SHN_Grid_SelectionChanged(object Sender, EventArgs Args)
		{
			SGridTable.Clear();

			if (SHN_Grid.SelectedRows.Count == 1)
			{
				int Count = 0;

				foreach (DataGridViewCell Cell in SHN_Grid.SelectedRows[0].Cells)
				{
					// SGridTable gets one row per cell in the form of column index, column name
					// and value; the column index is what SHN_SGrid_CellValueChanged uses to write
					// an edit back.
					SGridTable.Rows.Add(Cell.ColumnIndex, SHN_Grid.Columns[Cell.ColumnIndex].Name, Cell.Value);
					// The new S-Grid row is assumed to land at position Count, so the colour copy
					// relies on SGridTable being cleared first and the S-Grid having no sort
					// applied.
					SHN_SGrid.Rows[Count].Cells[1].Style.BackColor = Cell.Style.BackColor;
					SHN_SGrid.Rows[Count].Cells[2].Style.BackColor = Cell.Style.BackColor;
					Count++;
				}

				// Saved so edits in the S-Grid go back to this row even after the selection moves.
				SHNSGridRowIndex = SHN_Grid.SelectedRows[0].Index;

				// For SETITEM rows, cell 3 names the icon sheet and cell 2 is the index within it;
				// cells 5/4 are the preferred grade sheet and index, with cells 7/6 as the
				// fallback.
				if (SelectedSHN.Type == SHNType.SETITEM && SHNIVIconPath != String.Empty)
				{
					Dictionary<int, Bitmap> ItemIcons;
					Dictionary<int, Bitmap> ItemGrades = null;

					if (File.Exists(String.Format(@"{0}\{1}.dds", SHNIVIconPath, SHN_Grid.SelectedRows[0].Cells[3].Value)))
					{
						ItemIcons = FiestaDDS.LoadItemImages(String.Format(@"{0}\{1}.dds", SHNIVIconPath, SHN_Grid.SelectedRows[0].Cells[3].Value));

						if (File.Exists(String.Format(@"{0}\{1}.dds", SHNIVIconPath, SHN_Grid.SelectedRows[0].Cells[5].Value)))
						{
							ItemGrades = FiestaDDS.LoadGrades(String.Format(@"{0}\{1}.dds", SHNIVIconPath, SHN_Grid.SelectedRows[0].Cells[5].Value));

							// MergeImages draws onto the icon bitmap itself, so the cached icon in
							// ItemIcons is changed and is not a copy.
							SHNIV_Icon.BackgroundImage = MergeImages(ItemIcons[Convert.ToInt32(SHN_Grid.SelectedRows[0].Cells[2].Value)], ItemGrades[Convert.ToInt32(SHN_Grid.SelectedRows[0].Cells[4].Value)]);
						}
						else
						{
							if (File.Exists(String.Format(@"{0}\{1}.dds", SHNIVIconPath, SHN_Grid.SelectedRows[0].Cells[7].Value)))
							{
								ItemGrades = FiestaDDS.LoadGrades(String.Format(@"{0}\{1}.dds", SHNIVIconPath, SHN_Grid.SelectedRows[0].Cells[7].Value));

								SHNIV_Icon.BackgroundImage = MergeImages(ItemIcons[Convert.ToInt32(SHN_Grid.SelectedRows[0].Cells[2].Value)], ItemGrades[Convert.ToInt32(SHN_Grid.SelectedRows[0].Cells[6].Value)]);
							}
							else
							{
								SHNIV_Icon.BackgroundImage = ItemIcons[Convert.ToInt32(SHN_Grid.SelectedRows[0].Cells[2].Value)];
							}
						}
					}
				}
			}
		}

		// Method for merging two images together.
		Image MergeImages(Image BackImage, Image OverlayImage)
		{

			if (OverlayImage != null)
			{
				Image Overlay = OverlayImage;

				// An overlay that is not 32bpp ARGB is redrawn into ARGB and given
				// MakeTransparent, which clears the colour of the pixel at the lower-left corner,
				// so its background does not hide the icon.
				if (OverlayImage.PixelFormat != PixelFormat.Format32bppArgb)
				{
					Overlay = new Bitmap(OverlayImage.Width, OverlayImage.Height, PixelFormat.Format32bppArgb);

					using (Graphics Graphics = Graphics.FromImage(Overlay))
					{
						Graphics.DrawImage(OverlayImage, new Rectangle(0, 0, Overlay.Width, Overlay.Height), new Rectangle(0, 0, OverlayImage.Width, OverlayImage.Height), GraphicsUnit.Pixel);
					}

					((Bitmap) Overlay).MakeTransparent();
				}

				using (Graphics Graphics = Graphics.FromImage(BackImage))
				{
					// The overlay is stretched to the full size of the back image, whatever its
					// own size.
					Graphics.DrawImage(Overlay, new Rectangle(0, 0, BackImage.Width, BackImage.Height), new Rectangle(0, 0, Overlay.Width, Overlay.Height), GraphicsUnit.Pixel);
				}

				// The ARGB copy made above is drawn and no longer needed.
				if (Overlay != OverlayImage) { Overlay.Dispose(); }
			}

			// With a null overlay the back image is returned unchanged.
			return (BackImage);
		}

		// The event associated with when a key has been pressed on the grid.
		void SHN_Grid_KeyDown(object Sender, KeyEventArgs Args)
		{
			// Check if the user pressed Ctrl + O and if so, open the client path.
			if (Args.Control && Args.KeyCode == Keys.O)
			{
				SHN_OpenPath_Click(null, null);
			}

			// Check if the user pressed Ctrl + Shift + C and if so, close the SHN file.
			else if (Args.Control && Args.Shift && Args.KeyCode == Keys.C)
			{
				SHN_Close_Click(null, null);
			}

			// Check if the user pressed Ctrl + S and if so, save the client.
			else if (Args.Control && !Args.Shift && Args.KeyCode == Keys.S)
			{
				SHN_Save_Click(null, null);
			}

			// Check if the user pressed Ctrl + Shift + S and if so, perform a SHN save as command.
			else if (Args.Control && Args.Shift && Args.KeyCode == Keys.S)
			{
				SHN_SaveAs_Click(null, null);
			}

			// Check if the user pressed Ctrl + C and if so, copy selected data to the clipboard.
			else if (Args.Control && Args.KeyCode == Keys.C)
			{
				// Make sure this is not a TXT file.
				if ((SelectedSHN.Type != SHNType.STRING_UTF16) && (SelectedSHN.Type != SHNType.STRING_UTF8))
				{
					SHN_Grid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithAutoHeaderText;
					Clipboard.SetDataObject(SHN_Grid.GetClipboardContent());
					SetInformation(Color.Green, String.Format("Copied: {0} Rows. {1} Cells.", SHN_Grid.SelectedRows.Count, SHN_Grid.SelectedCells.Count));
				}
				else
				{
					if (SelectedSHN.Type == SHNType.STRING_UTF16)
					{
						SHN_Grid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
						String Text = "";

						if (SHN_Grid.SelectedRows.Count >= 1)
						{
							// Selected rows come back in selection order, so they are sorted by
							// grid index to keep the copied lines in on-screen order.
							foreach (DataGridViewRow SelectedRow in SHN_Grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(Row => Row.Index).ToArray())
							{
								// The leading tab marks the line as a whole row; the Ctrl + Shift
								// + V and Ctrl + V paste paths only treat lines that start with a
								// tab as rows.
								String Row = "\t";

								// Columns 0-225 are copied as raw values and 226-228 as hex, so a
								// UTF-16 string row is assumed to have at least 236 cells; fewer
								// throws on the index.
								for (int Count = 0; Count <= 225; Count++)
								{
									Row = Row + SelectedRow.Cells[Count].Value + "\t";
								}

								// The three string columns are hex-encoded so that tabs or
								// newlines inside the text cannot break the tab and newline
								// separated clipboard layout.
								Row = Row + HexOfString(SelectedRow.Cells[226].Value.ToString()) + "\t";
								Row = Row + HexOfString(SelectedRow.Cells[227].Value.ToString()) + "\t";
								Row = Row + HexOfString(SelectedRow.Cells[228].Value.ToString()) + "\t";

								for (int Count = 229; Count <= 235; Count++)
								{
									Row = Row + SelectedRow.Cells[Count].Value + "\t";
								}

								Row = Row.TrimEnd('\t');
								Text = Text + Row + "\n";
							}
						}
						else
						{
							SHN_Grid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithAutoHeaderText;
							Clipboard.SetDataObject(SHN_Grid.GetClipboardContent());
							SetInformation(Color.Green, String.Format("Copied: {0} Rows. {1} Cells.", SHN_Grid.SelectedRows.Count, SHN_Grid.SelectedCells.Count));
						}

						if (SHN_Grid.SelectedRows.Count >= 1)
						{
							// This replaces the rows text set above; when no row is selected the
							// grid's own clipboard content is left as it was.
							Clipboard.SetDataObject(Text.TrimEnd('\n'));
						}
					}
					else
					{
						SHN_Grid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
						String Text = "";

						if (SHN_Grid.SelectedRows.Count >= 1)
						{
							foreach (DataGridViewRow SelectedRow in SHN_Grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(Row => Row.Index).ToArray())
							{
								String Row = "\t";
								Row = Row + SelectedRow.Cells[0].Value;
								String Hex = "\t";

								// Each character is written as its code point in uppercase hex
								// with no padding, separated by spaces; "Ab" becomes "41 62".
								foreach (Char Character in SelectedRow.Cells[1].Value.ToString().ToCharArray())
								{
									int Value = Convert.ToInt32(Character);
									Hex = Hex + String.Format("{0:X} ", Value);
								}

								Row = Row + Hex.TrimEnd(' ');
								Text = Text + Row + "\n";
							}
						}
						else if (SHN_Grid.SelectedCells.Count == 1 && SHN_Grid.SelectedCells[0].ColumnIndex == 1)
						{
							DataGridViewCell Cell = SHN_Grid.SelectedCells[0];
							String Hex = "";

							foreach (Char Character in Cell.Value.ToString().ToCharArray())
							{
								int Value = Convert.ToInt32(Character);
								Hex = Hex + String.Format("{0:X} ", Value);
							}

							Text = Text + Hex.TrimEnd(' ');
						}
						else if (SHN_Grid.SelectedCells.Count == 1 && SHN_Grid.SelectedCells[0].ColumnIndex == 0)
						{
							Text = Text + SHN_Grid.SelectedCells[0].Value.ToString();
						}

						// When the selection is neither whole rows nor one cell in column 0 or 1,
						// Text stays empty and an empty string is still placed on the clipboard.
						Clipboard.SetDataObject(Text.TrimEnd('\n'));
					}
				}

				CB_Text.Text = Clipboard.GetText();
			}

			// Check if the user pressed delete and if so, delete the selected rows.
			else if (Args.KeyCode == Keys.Delete)
			{
				int Count = 0;

				// SetSHNRowCount is called after each removal so the displayed count follows the
				// grid; the new-entry row is skipped because it cannot be removed. The row is deleted
				// through its bound DataRowView, so the table loses it on Mono too, where removing a
				// bound grid row leaves the table as it was.
				foreach (DataGridViewRow Row in SHN_Grid.SelectedRows)
				{
					if (!Row.IsNewRow)
					{
						((DataRowView) Row.DataBoundItem).Delete();
						SetSHNRowCount(SHN_Grid.Rows.Count);
						Count++;
					}
				}

				SetInformation(Color.Green, String.Format("{0} rows deleted.", Count));
			}

			// Check if the user pressed ctrl + shift + v and if so, paste clipboard data to the grid as a new row.
			else if (Args.Control && Args.Shift && Args.KeyCode == Keys.V)
			{
				// Existing row selection is cleared first so the rows appended below are not mixed
				// up with the rows selected before.
				foreach (DataGridViewRow Row in SHN_Grid.SelectedRows)
				{
					Row.Selected = false;
				}

				String[] Rows = Clipboard.GetText().Split('\n');

				if ((SelectedSHN.Type != SHNType.STRING_UTF16) && (SelectedSHN.Type != SHNType.STRING_UTF8))
				{
					foreach (String Row in Rows)
					{
						if (Row.StartsWith("\t"))
						{
							// A line ending in "\r\n" leaves its '\r' on the last field, so it is
							// trimmed off.
							String TrimmedRow = Row.TrimStart('\t').TrimEnd('\r');
							SelectedSHN.Table.Rows.Add(TrimmedRow.Split('\t'));
							SetSHNRowCount(SHN_Grid.Rows.Count);
						}
					}
				}
				else
				{
					if (SelectedSHN.Type == SHNType.STRING_UTF16)
					{
						foreach (String Row in Rows)
						{
							if (Row.StartsWith("\t"))
							{
								String TrimmedRow = Row.TrimStart('\t').TrimEnd('\r');
								// The added row itself is decoded: under a sort or a filter it is
								// not the grid's last row.
								DataRow Added = SelectedSHN.Table.Rows.Add(TrimmedRow.Split('\t'));

								try
								{
									// Each string column is decoded on its own; a cell that does
									// not parse as hex keeps its raw text instead of ending the
									// paste.
									Added[226] = HexToString(Added[226].ToString());
								}
								catch
								{
								}

								try
								{
									Added[227] = HexToString(Added[227].ToString());
								}
								catch
								{
								}

								try
								{
									Added[228] = HexToString(Added[228].ToString());
								}
								catch
								{
								}

								SetSHNRowCount(SHN_Grid.Rows.Count);
							}
						}
					}
					else
					{
						foreach (String Row in Rows)
						{
							if (Row.StartsWith("\t"))
							{
								String TrimmedRow = Row.TrimStart('\t');
								// A UTF-8 row needs two fields: a decimal ID and the
								// space-separated hex text made by the copy above; a bad value
								// throws out of the handler.
								int ID = Convert.ToInt32(TrimmedRow.Split('\t')[0]);
								String Hex = TrimmedRow.Split('\t')[1];
								String Text = "";

								foreach (String HexValue in Hex.Split(' '))
								{
									Text = Text + Convert.ToChar(int.Parse(HexValue, System.Globalization.NumberStyles.HexNumber)).ToString();
								}

								SelectedSHN.Table.Rows.Add(ID, Text);
								SetSHNRowCount(SHN_Grid.Rows.Count);
							}
						}
					}
				}
			}

			// Check if the user pressed Ctrl + V and if so, paste data from the clipboard.
			else if (Args.Control && Args.KeyCode == Keys.V)
			{
				String ClipboardSource = Clipboard.GetText();

				// If the clipboard text is a single cell, then perform a single cell overwrite on all selected cells.
				if (!ClipboardSource.Contains('\n') && !Clipboard.GetText().Contains('\t'))
				{
					if (SelectedSHN.Type != SHNType.STRING_UTF8)
					{
						foreach (DataGridViewCell Cell in SHN_Grid.SelectedCells)
						{
							Cell.Value = ClipboardSource;
						}
					}
					else
					{
						// For UTF-8 tables column 1 stores text, so the pasted value is read as
						// hex and decoded before writing; column 0 takes it as is.
						if (SelectedSHN.Type == SHNType.STRING_UTF8 && SHN_Grid.SelectedCells[0].ColumnIndex == 1)
						{
							String PlainText = "";

							foreach (String Hex in ClipboardSource.Split(' '))
							{
								PlainText = PlainText + Convert.ToChar(int.Parse(Hex, System.Globalization.NumberStyles.HexNumber)).ToString();
							}

							foreach (DataGridViewCell Cell in SHN_Grid.SelectedCells)
							{
								Cell.Value = PlainText;
							}
						}
						else
						{
							if (SelectedSHN.Type == SHNType.STRING_UTF8 && SHN_Grid.SelectedCells[0].ColumnIndex == 0)
							{
								foreach (DataGridViewCell Cell in SHN_Grid.SelectedCells)
								{
									Cell.Value = ClipboardSource;
								}
							}
						}
					}
				}

				// Check if if the clipboard data starts with a tab as this specifies a new row, so a new row should be inserted instead of replacing the current.
				else if (ClipboardSource.StartsWith("\t"))
				{
					// Check if the user has selected anything.
					if (SHN_Grid.SelectedRows.Count == 0)
					{
						SetInformation(Color.Red, "Please select a starting row.");
					}

					// Check if the user tried to paste multiple rows in charge of only a single row value.
					else if (SHN_Grid.SelectedRows.Count != 1 && ClipboardSource.Split('\n').Count() > 1)
					{
						SetInformation(Color.Red, "Please select only the starting row to paste to.");
					}

					// The user has selected a starting row to copy to, so perform the operation to again, paste multiple.
					else
					{
						String[] Values = ClipboardSource.Split('\n');
						int Index = SHN_Grid.SelectedRows[0].Index;

						// If theres a multiple row paste, perform a different copying method.
						if (Values.Count() > 1)
						{
							foreach (String Value in Values)
							{
								if (Value != String.Empty)
								{
									// Past the last row, the paste stops.
									if (Index >= SHN_Grid.Rows.Count) { break; }
									String Row = Value.TrimStart('\t').TrimEnd('\r');

									if (SelectedSHN.Type != SHNType.STRING_UTF8)
									{
										// SetValues fills cells from the left in order, so the
										// pasted row has to follow this table's column order.
										SHN_Grid.Rows[Index].SetValues(Row.Split('\t'));
									}
									else
									{
										String[] HexParts = Row.Split('\t');
										int ID = Convert.ToInt32(HexParts[0]);
										String Hex = HexParts[1];
										String PlainText = "";

										foreach (String HexValue in Hex.Split(' '))
										{
											PlainText = PlainText + Convert.ToChar(int.Parse(HexValue, System.Globalization.NumberStyles.HexNumber)).ToString();
										}

										SHN_Grid.Rows[Index].SetValues(ID, PlainText);
									}

									// Rows hidden by a filter are skipped so the pasted rows land
									// only on visible rows.
									Index++;

									// Skip the next values until we've found one that is visible.
									for (int Count = Index; Count < SHN_Grid.Rows.Count; Count++)
									{
										if (SHN_Grid.Rows[Count].Visible)
										{
											Index = Count;
											break;
										}
									}
								}
							}
						}

						// Otherwise paste the single row into every selected row.
						else if (Values.Count() == 1)
						{
							if (SelectedSHN.Type != SHNType.STRING_UTF8)
							{
								foreach (DataGridViewRow Row in SHN_Grid.SelectedRows)
								{
									String Value = Values[0].TrimStart('\t');
									Row.SetValues(Value.Split('\t'));
								}
							}
							else
							{
								foreach (DataGridViewRow Row in SHN_Grid.SelectedRows)
								{
									String Value = Values[0].TrimStart('\t');
									String[] HexParts = Value.Split('\t');
									int ID = Convert.ToInt32(HexParts[0]);
									String Hex = HexParts[1];
									String PlainText = "";

									foreach (String HexValue in Hex.Split(' '))
									{
										PlainText = PlainText + Convert.ToChar(int.Parse(HexValue, System.Globalization.NumberStyles.HexNumber)).ToString();
									}

									Row.SetValues(ID, PlainText);
								}
							}
						}

						// But if theres no data there, tell the user the clipboard data is invalid.
						else
						{
							SetInformation(Color.Red, "Invalid clipboard data.");
						}
					}
				}

				// The user is pasting data that is not a row, but a grid or a column copy.
				else
				{
					// Check if the user has selected anything.
					if (SHN_Grid.SelectedCells.Count == 0)
					{
						SetInformation(Color.Red, "Please select a starting cell.");
					}

					// The user has selected a starting cell to copy to, so perform the operation to again, paste multiple.
					else
					{
						int FirstColumn = -1;
						int ColumnCount = 0;

						// Counts the visible selected cells that share the first cell's column; if
						// all of them do, the selection is a single column.
						foreach (DataGridViewCell Cell in SHN_Grid.SelectedCells.Cast<DataGridViewCell>().Where(Cell => Cell.Visible == true))
						{
							if (FirstColumn == -1)
							{
								FirstColumn = Cell.ColumnIndex;
								ColumnCount++;
							}
							else if (Cell.ColumnIndex == FirstColumn)
								ColumnCount++;
						}

						// The user has selected a full column, so perform a column based paste.
						if (ColumnCount == SHN_Grid.SelectedCells.Cast<DataGridViewCell>().Where(Cell => Cell.Visible == true).Count() && SHN_Grid.SelectedCells.Cast<DataGridViewCell>().Where(Cell => Cell.Visible == true).Count() != 1)
						{
							// Store the column index of all selected columns.
							int ColumnIndex = SHN_Grid.SelectedCells[0].ColumnIndex;

							foreach (DataGridViewCell Cell in SHN_Grid.SelectedCells.Cast<DataGridViewCell>().Where(Cell => Cell.Visible == true))
							{
								// Seperate the clipboard data up, to add to each cell.
								String[] Row = ClipboardSource.Split('\t');

								// The same tab-split clipboard line is written across each
								// selected cell's row, starting at the column of SelectedCells[0];
								// fields past the last column are dropped.
								for (int i = 0, x = ColumnIndex; x < ColumnIndex + Row.Count() && x < SHN_Grid.Columns.Count; x++)
								{
									SHN_Grid.Rows[Cell.RowIndex].Cells[x].Value = Row[i].Trim();
									i++;
								}
							}
						}

						// Otherwise handle a column or multiple range paste.
						else if (SHN_Grid.SelectedCells.Count != 1)
						{
							SetInformation(Color.Red, "Please select only the starting cell to paste to.");
						}

						// Multiple columns were found, so perform normal column paste.
						else
						{
							if (ClipboardSource.Contains('\t'))
							{
								String[] Rows = ClipboardSource.Split('\n');

								// Seperate the clipboard by rows.
								int RowIndex = SHN_Grid.SelectedCells[0].RowIndex;

								// Seperate each row by cells and start again, starting with the first row but on the next column.
								foreach (String Row in Rows)
								{
									if (Row != String.Empty)
									{
										// Lines below the last row and fields past the last column
										// are dropped.
										if (RowIndex >= SHN_Grid.Rows.Count) { break; }
										String[] Cells = Row.Split('\t');

										// For UTF-8 tables nothing is written here, but x still
										// runs to the end of the line.
										for (int i = 0, x = SHN_Grid.SelectedCells[0].ColumnIndex; x < SHN_Grid.SelectedCells[0].ColumnIndex + Row.Split('\t').Count() && x < SHN_Grid.Columns.Count; x++)
										{
											if (SelectedSHN.Type != SHNType.STRING_UTF8)
											{
												SHN_Grid.Rows[RowIndex].Cells[x].Value = Cells[i].Trim();
												i++;
											}
										}

										RowIndex++;

										// Skip the next values until we've found one that is visible.
										for (int Count = RowIndex; Count < SHN_Grid.Rows.Count; Count++)
										{
											if (SHN_Grid.Rows[Count].Visible)
											{
												RowIndex = Count;
												break;
											}
										}
									}
								}
							}

							// Single column in the clipboard, so just loop through and set.
							else
							{
								String[] Rows = ClipboardSource.Split('\n');

								// Seperate the clipboard by rows.
								int RowIndex = SHN_Grid.SelectedCells[0].RowIndex;

								// Seperate each row by cells and start again, starting with the first row but on the next column.
								foreach (String Row in Rows)
								{
									if (Row != String.Empty)
									{
										// Hidden rows are skipped; lines below the last row are
										// dropped.
										while (RowIndex < SHN_Grid.Rows.Count && !SHN_Grid.Rows[RowIndex].Visible) { RowIndex++; }
										if (RowIndex < SHN_Grid.Rows.Count)
										{
											SHN_Grid.Rows[RowIndex].Cells[SHN_Grid.SelectedCells[0].ColumnIndex].Value = Row.Trim();
											RowIndex++;
										}
									}
								}
							}
						}
					}
				}
			}
		}

		// Convert a 16 byte string into a hex format.
		String HexOfString(String CellValue)
		{
			String Hex = "";

			foreach (Char Character in CellValue.ToCharArray())
			{
				int Value = Convert.ToInt32(Character);
				// Uses the same space-separated uppercase hex form as the UTF-8 copy, so
				// HexToString can read it back.
				Hex = Hex + String.Format("{0:X} ", Value);
			}

			return (Hex.TrimEnd(' '));
		}

		// Convert a hex value to plain text.
		String HexToString(String HexValues)
		{
			String Text = "";

			foreach (String Hex in HexValues.Split(' '))
			{
				// Each token must be a hex number; an empty string or a double space gives an
				// empty token, and int.Parse throws, which the UTF-16 paste swallows.
				Text = Text + Convert.ToChar(int.Parse(Hex, System.Globalization.NumberStyles.HexNumber)).ToString();
			}

			return (Text);
		}

		/// <summary>
		/// Convert hex to byte array
		/// </summary>
		/// <param name="Hex">Hex string</param>
		/// <returns>byte array</returns>
		public byte[] FromHex(String Hex)
		{
			Hex = Hex.Replace("-", "");
			// Two hex digits per byte, with dashes dropped, so "0A-FF" gives { 0x0A, 0xFF }; an
			// odd trailing digit is dropped.
			byte[] Array = new byte[Hex.Length / 2];

			for (int Count = 0; Count < Array.Length; Count++)
			{
				Array[Count] = Convert.ToByte(Hex.Substring(Count * 2, 2), 16);
			}

			return (Array);
		}

		// The event associated with when a user double clicks a cell on the grid.
		void SHN_Grid_CellDoubleClick(object Sender, DataGridViewCellEventArgs Args)
		{
			if (SelectedSHN.Table.DefaultView.RowFilter != String.Empty)
			{
				// A header (row -1) is no row and is left alone.
				if (SHN_Grid.SelectedRows.Count == 1 && Args.RowIndex >= 0)
				{
					String RowValues = "";

					// A row is matched by joining all its cell texts, so another row with the same
					// values will also be selected and scrolled to.
					foreach (DataGridViewCell Cell in SHN_Grid.Rows[Args.RowIndex].Cells)
					{
						RowValues = RowValues + Cell.Value.ToString();
					}

					// Clearing the filter shows every row, so the double-clicked row is then found
					// again in the full table.
					SelectedSHN.Table.DefaultView.RowFilter = String.Empty;

					foreach (DataGridViewRow Row in SHN_Grid.Rows)
					{
						String RowValues2 = "";

						foreach (DataGridViewCell Cell in Row.Cells)
						{
							RowValues2 = RowValues2 + Cell.Value.ToString();
						}

						if (RowValues == RowValues2)
						{
							Row.Selected = true;
							SHN_Grid.FirstDisplayedScrollingRowIndex = Row.Index;
						}
					}
				}
			}
		}

		// The event associated when a cell value changes on the S-Grid.
		void SHN_SGrid_CellValueChanged(object Sender, DataGridViewCellEventArgs Args)
		{
			if (SHNSGridTrigger)
			{
			}
			else
			{
				int ColumnIndex = Convert.ToInt32(SHN_SGrid.Rows[Args.RowIndex].Cells[0].Value);
				String CellValue = Convert.ToString(SHN_SGrid.Rows[Args.RowIndex].Cells[2].Value);
				// The grid may turn the text into the column's data type or reject it.
				SHN_Grid.Rows[SHNSGridRowIndex].Cells[ColumnIndex].Value = CellValue;

				// If the stored value is not the same object as the text that was written, the
				// converted value is written back to the S-Grid under SHNSGridTrigger so this
				// handler does not run again.
				if (SHN_Grid.Rows[SHNSGridRowIndex].Cells[ColumnIndex].Value != CellValue)
				{
					SHNSGridTrigger = true;
					SHN_SGrid.Rows[Args.RowIndex].Cells[2].Value = SHN_Grid.Rows[SHNSGridRowIndex].Cells[ColumnIndex].Value;
					SHNSGridTrigger = false;
				}
			}
		}

		// Method for sorting columns on the S-Grid.
		void SHN_SGrid_ColumnHeaderMouseClick(object Sender, DataGridViewCellMouseEventArgs Args)
		{
			if (SHN_SGrid.Columns[Args.ColumnIndex].HeaderCell.SortGlyphDirection == SortOrder.None)
			{
				SHN_SGrid.Sort(SHN_SGrid.Columns[Args.ColumnIndex], ListSortDirection.Ascending);
				SHN_SGrid.Columns[Args.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
			}
			else
			{
				if (SHN_SGrid.Columns[Args.ColumnIndex].HeaderCell.SortGlyphDirection == SortOrder.Ascending)
				{
					SHN_SGrid.Sort(SHN_SGrid.Columns[Args.ColumnIndex], ListSortDirection.Descending);
					SHN_SGrid.Columns[Args.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
				}
				else
				{
					// Clearing the DataView sort sets the rows back to their table order, which
					// the grid's Sort call does not do.
					SGridTable.DefaultView.Sort = String.Empty;
					SHN_SGrid.Columns[Args.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.None;
				}
			}
		}

		#endregion

		#region TXT

		// Event associated with when something is dragged onto the ST grid.
		void ST_Grid_DragEnter(object Sender, DragEventArgs Args)
		{
			Args.Effect = DragDropEffects.Move;
		}

		// Event associated with when something is dropped onto the ST grid.
		void ST_Grid_DragDrop(object Sender, DragEventArgs Args)
		{
			if (Args.Data.GetDataPresent(DataFormats.FileDrop))
			{
				String[] Files = (String[]) Args.Data.GetData(DataFormats.FileDrop);

				foreach (String File in Files)
				{
					// The check on the extension is case-sensitive, so ".TXT" is turned down.
					if (File.EndsWith(".txt"))
					{
						OpenST(File);
					}
					else
					{
						SetInformation(Color.Red, String.Format("{0} cannot be opened. Allowed drop types: TXT.", Path.GetFileName(File)));
					}
				}
			}
			else
			{
				SetInformation(Color.Red, "Invalid object was dropped onto the grid.");
			}
		}

		// Event associated with when a cell value on the ST grid has changed.
		private void ST_Grid_CellValueChanged(object Sender, DataGridViewCellEventArgs Args)
		{
			// Changed cells are marked orange; this overwrites any highlight colour the cell had.
			ST_Grid.Rows[Args.RowIndex].Cells[Args.ColumnIndex].Style.BackColor = Color.Orange;
		}

		// Highlights a row or cell on the grid that sent the event (ST grid or SHN grid).
		private void ST_Grid_CellMouseDoubleClick(object Sender, DataGridViewCellMouseEventArgs Args)
		{
			DataGridView Grid = (DataGridView) Sender;

			// Check if the highlight button is pressed and a row is selected.
			if (Grid.SelectedRows.Count >= 1 && Args.Button == MouseButtons.Right)
			{
				int RowCount = 0;

				foreach (DataGridViewRow Row in Grid.SelectedRows)
				{
					foreach (DataGridViewCell Cell in Row.Cells)
					{
						if (Cell.Style.BackColor == Color.LightSeaGreen)
						{
							RowCount++;
							break;
						}
					}
				}

				foreach (DataGridViewRow Row in Grid.SelectedRows)
				{
					foreach (DataGridViewCell Cell in Row.Cells)
					{
						// Highlights are cleared only when every selected row already has one;
						// otherwise every cell in every selected row is highlighted.
						if (Cell.Style.BackColor == Color.LightSeaGreen && RowCount == Grid.SelectedRows.Count)
						{
							Cell.Style.BackColor = Color.White;
						}
						else
						{
							Cell.Style.BackColor = Color.LightSeaGreen;
						}
					}
				}
			}

			// Check if the highlight button is pressed and a cell is selected.
			else if (Grid.SelectedCells.Count >= 1 && Args.Button == MouseButtons.Right)
			{
				int CellCount = 0;

				foreach (DataGridViewCell Cell in Grid.SelectedCells)
				{
					if (Cell.Style.BackColor == Color.LightSeaGreen)
					{
						CellCount++;
					}
				}

				foreach (DataGridViewCell Cell in Grid.SelectedCells)
				{
					// As with rows, highlights come off only when every selected cell is already
					// highlighted.
					if (Cell.Style.BackColor == Color.LightSeaGreen && CellCount == Grid.SelectedCells.Count)
					{
						Cell.Style.BackColor = Color.White;
					}
					else
					{
						Cell.Style.BackColor = Color.LightSeaGreen;
					}
				}
			}
		}

		#endregion
	}
}
