/*
 * Serves a parameter page. It turns a variable, a group or a whole page into text for the
 * clipboard, or into an Excel workbook saved to the desktop, and shows a variable's details to
 * Develop users. Text comes in two forms, name-and-value lines and bare values, each built from
 * variable to group to page using only visible groups and variables. The workbook always lays out
 * the whole page and narrows it with group and variable filters chosen by the item's type. The
 * copy and export actions report any exception as an error notification instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.Spreadsheet;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Profiling;
using Environment = System.Environment;

namespace EkipConnect.Modules
{
    public class ParamsPageViewModel : PageViewModel
    {
        public ParamsPageViewModel(Device device, ParamsPage page) : base(device, page)
        {
            // Keeps the page typed as ParamsPage alongside what the base class receives.
            ParamsPage = page;
        }

        #region Properties

        public ParamsPage ParamsPage { get; private set; }
        #endregion

        #region Messaging
        #region public interface

        private string getVariableText(Variable @var)
        {
            // The name is left-aligned and padded to 30 characters, followed by a tab and the
            // display text. A variable named Voltage yields Voltage, 23 spaces, a tab and its
            // display.
            return string.Format("{0,-30}\t{1}", @var.Name, @var.Display);
        }

        private string getVariableValue(Variable @var)
        {
            // A null display becomes an empty string, so each visible variable still produces one
            // line.
            return @var.Display ?? "";
        }

        private string getGroupText(VariableGroup group)
        {
            string text = string.Empty;
            // The group name goes on its own line, followed by one line per visible variable, with
            // no trailing newline.
            text += group.Name + Environment.NewLine;

            List<string> items = new List<string>();
            foreach (var variable in group.Variables.Where(x => x.Visible))
            {
                items.Add(getVariableText(variable));
            }
            text += string.Join(Environment.NewLine, items);

            return text;
        }
        
        private string getGroupValues(VariableGroup group)
        {
            string text = string.Empty;

            List<string> items = new List<string>();
            foreach (var variable in group.Variables.Where(x => x.Visible))
            {
                items.Add(getVariableValue(variable));
            }
            text += string.Join(Environment.NewLine, items);

            return text;
        }

        private string getPageText(Page page)
        {
            string text = string.Empty;
            // The page name is followed by a blank line, and each visible group by two line
            // breaks, which leaves a blank line between groups.
            text += page.Name + Environment.NewLine + Environment.NewLine;

            foreach (var group in page.VariableGroups.Where(x => x.Visible))
            {
                text += getGroupText(group);

                text += Environment.NewLine;
                text += Environment.NewLine;
            }

            return text;
        }

        private string getPageValues(Page page)
        {
            string text = string.Empty;
            // Uses the same group spacing as getPageText but writes no page or group names.
            foreach (var group in page.VariableGroups.Where(x => x.Visible))
            {
                text += getGroupValues(group);

                text += Environment.NewLine;
                text += Environment.NewLine;
            }

            return text;
        }

        private Workbook getWorkbook(Page page, Func<VariableGroup, bool> groupFilter = null, Func<Variable, bool> varFilter = null)
        {
            Workbook wb = new Workbook();
            Worksheet ws = wb.Worksheets[0];
            // Outline summary rows sit above their details, so each group's expand button lands on
            // its yellow title row.
            ws.OutlineOptions.SummaryRowsBelow = false;
            ws.ActiveView.ShowGridlines = true;
            ws.Name = getWorksheetName(page.Name);
            
            ws.Columns[0][0].Value = "Page Name";
            ws.Columns[1][0].Value = "Group Name";
            ws.Columns[2][0].Value = "Variable Name";
            ws.Columns[3][0].Value = "Variable Value";
            ws.Columns[4][0].Value = "Variable Unit";

            var range = ws.Range.FromLTRB(0, 0, 4, 0);
            range.FillColor = Color.FromArgb(0, 176, 240);
            range.Font.Color = System.Drawing.Color.Black;

            ws.Columns[0].WidthInCharacters = 30;
            ws.Columns[1].WidthInCharacters = 30;
            ws.Columns[2].WidthInCharacters = 30;
            ws.Columns[3].WidthInCharacters = 30;
            ws.Columns[4].WidthInCharacters = 30;
            
            ws.Rows[0].Height = 80;
            ws.Rows[0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
            ws.Rows[0].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            ws.Rows[0].Font.Bold = true;

            // Row 1 holds the page name in column A; groups start at row 2.
            int row = 1;
            ws.Cells[row, 0].Value = page.Name;
            row++;

            // Only visible groups are written, and the optional filter narrows them further; with
            // no filter the whole visible page is exported.
            foreach (var wsGroup in groupFilter != null ? page.VariableGroups.Where(x => x.Visible).Where(x => groupFilter(x)) : page.VariableGroups.Where(x => x.Visible))
            {
                ws.Cells[row, 1].Value = wsGroup.Name;
                ws.Range.FromLTRB(0, row, 4, row).FillColor = Color.FromArgb(255, 255, 153);
                row++;

                int firstGroupRow = row;
                var variables = varFilter != null ? wsGroup.Variables.Where(x => x.Visible).Where(x => varFilter(x)) : wsGroup.Variables.Where(x => x.Visible);
                foreach (var wsVar in variables)
                {
                    ws.Cells[row, 2].Value = wsVar.Name;

                    // When the variable has a unit, only the first word of the display text is
                    // written here and the unit goes to column E.
                    ws.Cells[row, 3].Value = string.IsNullOrEmpty(wsVar.Unit) ? wsVar.Display : wsVar.Display.FirstWord();

                    ws.Cells[row, 4].Value = wsVar.Unit;

                    row++;
                }

                // A group with no matching variables has no rows below its title, so it gets no
                // outline and no fill.
                int lastGroupRow = row - 1;
                if (lastGroupRow >= firstGroupRow)
                {
                    // Variable rows form an inner outline level inside the page-wide outline added
                    // after the loop; false leaves them expanded.
                    ws.Rows.Group(firstGroupRow, lastGroupRow, false);

                    ws.Range.FromLTRB(0, firstGroupRow, 4, lastGroupRow).FillColor = Color.FromArgb(204, 255, 204);
                }
            }

            // The header fills A1, so the used range starts at row and column 0 and its counts
            // equal the last used index plus one. For a page with one group of three variables,
            // rows 0 to 5 are used: RowCount is 6 and ColumnCount is 5, so the outer outline
            // covers rows 2 to 5 and the borders cover A1:E6.
            var usedRng = ws.GetUsedRange();
            int lastCol = usedRng.ColumnCount;
            int lastRow = usedRng.RowCount;

            usedRng.Font.Name = "Arial";
            usedRng.Font.Size = 10;

            ws.Rows.Group(2, lastRow - 1, false);
            ws.Range.FromLTRB(0, 0, lastCol - 1, lastRow - 1).Borders.SetAllBorders(System.Drawing.Color.Black, BorderLineStyle.Thin);

            return wb;
        }

        private string getWorksheetName(string name)
        {
            if (name == null) return null;

            // Removes these characters, which Excel does not allow in sheet names: "Protections:
            // I/O [A]" becomes "Protections IO A".
            name = name.Replace("/", "")
                       .Replace("?", "")
                       .Replace(":", "")
                       .Replace("*", "")
                       .Replace("[", "")
                       .Replace("]", "");

            // Excel caps sheet names at 31 characters, so a longer name keeps only its first 31.
            if (name.Length > 31) name = name.Substring(0, 31);

            return name;
        }
        #endregion

        public void CopyAllToClipboard(DeviceData deviceData)
        {
            try
            {
                string text = string.Empty;

                Variable variable = deviceData as Variable;
                if (variable != null)
                {
                    text += getVariableText(variable);
                }

                VariableGroup varGroup = deviceData as VariableGroup;
                if (varGroup != null)
                {
                    text += getGroupText(varGroup);
                }

                Page page = deviceData as Page;
                if (page != null)
                {
                    text += getPageText(page);
                }

                System.Windows.Forms.Clipboard.SetText(text);

                NotificationService.ShowNotification(deviceData.Name + " copied to clipboard.", NotificationType.Success, 1000);
            }
            catch (Exception ex)
            {
                // A null item, or any failure from the clipboard or the notification, ends here
                // and is reported rather than thrown.
                NotificationService.ShowNotification(ex.Message, NotificationType.Error);
            }
        }

        public void CopyValuesToClipboard(DeviceData deviceData)
        {
            try
            {
                string text = string.Empty;

                Variable variable = deviceData as Variable;
                if (variable != null)
                {
                    text += getVariableValue(variable);
                }

                VariableGroup varGroup = deviceData as VariableGroup;
                if (varGroup != null)
                {
                    text += getGroupValues(varGroup);
                }

                Page page = deviceData as Page;
                if (page != null)
                {
                    text += getPageValues(page);
                }

                System.Windows.Forms.Clipboard.SetText(text);

                NotificationService.ShowNotification(deviceData.Name + " values copied to clipboard.", NotificationType.Success, 1000);
            }
            catch (Exception ex)
            {
                NotificationService.ShowNotification(ex.Message, NotificationType.Error);
            }
        }

        public void ExportExcel(DeviceData deviceData)
        {
            try
            {
                Workbook wb = null;

                Page page = deviceData as Page;
                if (page != null)
                {
                    wb = getWorkbook(page);
                }

                VariableGroup group = deviceData as VariableGroup;
                if (group != null)
                {
                    // A group is exported as its page filtered to groups with the same name, so
                    // every same-named group on that page appears.
                    wb = getWorkbook(group.Page, groupFilter: x => x.Name == group.Name);
                }

                Variable var = deviceData as Variable;
                if (var != null)
                {
                    // A variable is exported as its page filtered by its group's name and its own
                    // name, so a same-named variable in a same-named group is included too.
                    wb = getWorkbook(var.Page, x => x.Name == var.Group.Name, y => y.Name == var.Name);
                }

                // If more than one cast matches, the last assignment wins; if none matches,
                // nothing is saved.
                if (wb != null)
                {
                    // The file goes to the user's Desktop, named after the item with invalid
                    // characters removed, and Process.Start then opens it with the program
                    // associated with .xlsx.
                    var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), deviceData.Name.RemoveInvalidChars() + ".xlsx");
                    wb.SaveDocument(path, DocumentFormat.OpenXml);
                    System.Diagnostics.Process.Start(path);
                }
            }
            catch (Exception ex)
            {
                NotificationService.ShowNotification(ex.Message, NotificationType.Error);
            }
        }

        public void ShowDetails(DeviceData deviceData)
        {
            // Only the Develop role gets the variable property flyout, and in that role groups and
            // pages do nothing. Every other role gets an information notice whatever the item is.
            if (RoleManager.Role == RoleType.Develop)
            {
                Variable varItem = deviceData as Variable;
                if (varItem != null)
                {
                    DialogService.ShowFlyoutDialog(DialogType.VariableProperties, varItem);
                    return;
                }
            }
            else
            {
                NotificationService.ShowNotification("Only Internal R&D users can have access to variable detailed info",
                    NotificationType.Information);
            }
        }
        #endregion
    }
}
