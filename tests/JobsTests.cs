/*
 * Drives the main window through its own handlers as a user would, then checks its fields, bitmaps
 * and files. Grid cells are 19 pixels and toolbox icons 20 pixels. Each test starts a fresh window
 * on a 20 by 15 grid and picks the current emoticon through numericUpDown1. It paints cells with
 * mouse events and then runs a menu handler, answering any dialog beforehand through WindowTest.
 * Emoticon n is compared by its resource's top-left pixel, and an empty cell holds -1 and draws
 * white.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NorviNo.Tests
{
    public class JobsTests : WindowTest
    {
        [Fact]
        public void StartShowsGridAndToolboxOfNinetyAndReadsTrial()
        {
            Start();
            // 20 by 15 cells of 19 pixels give 380 by 285.
            Assert.Equal(new Size(380, 285), Get<PictureBox>("PbMain").Size);
            Assert.All(Get<int[]>("ArrCurEmo"), v => Assert.Equal(-1, v));
            Bitmap toolbox = Get<Bitmap>("TempBToolBox");
            Assert.Equal(Emoticon(0), toolbox.GetPixel(9, 9));
            // The toolbox lays out 30 icons a row: 31 is row 1 column 1, and 89 is row 2 column
            // 29, since 2·30+29 = 89.
            Assert.Equal(Emoticon(31), toolbox.GetPixel(20 + 9, 20 + 9));
            Assert.Equal(Emoticon(89), toolbox.GetPixel(29 * 20 + 9, 2 * 20 + 9));
            // With a fresh application-data folder, this first start counts as use 1.
            Assert.Equal(1, Form1.TimesUsed);
            Assert.False(Get<bool>("blpremium"));
        }

        [Fact]
        public void ChooseEmoticonByNumberAndByToolbox()
        {
            Start();
            var number = Get<NumericUpDown>("numericUpDown1");
            // Setting 1 and then 0 makes the value really change, so the change handler runs for
            // 0.
            number.Value = 1;
            number.Value = 0;
            Assert.Equal(":)", Get<TextBox>("TxtSymbol").Text);
            Assert.Equal(Emoticon(0), ((Bitmap)Get<PictureBox>("PBCurEmo").Image).GetPixel(0, 0));

            // Point (109, 29) falls in toolbox column 5, row 1, which is icon 1·30+5 = 35.
            Handle("PBTool_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5 * 20 + 9, 20 + 9, 0));
            Assert.Equal(35, number.Value);
            Assert.Equal("(makeup)", Get<TextBox>("TxtSymbol").Text);
        }

        [Fact]
        public void PaintByClickAndDragClearByRightClick()
        {
            Start();
            Get<NumericUpDown>("numericUpDown1").Value = 7;
            // Cell (2,1) is index 1·20+2 = 22. The left drags paint 23 and 24, and the right click
            // and right drag clear them again.
            Mouse("PbMain_MouseDown", MouseButtons.Left, 2, 1);
            Mouse("PbMain_MouseMove", MouseButtons.Left, 3, 1);
            Mouse("PbMain_MouseMove", MouseButtons.Left, 4, 1);
            Mouse("PbMain_MouseDown", MouseButtons.Right, 3, 1);
            Mouse("PbMain_MouseMove", MouseButtons.Right, 4, 1);
            // Column 20 lies past the last column: index 1·20+20 = 40 must stay -1, so an
            // out-of-range drag doesn't wrap into the next row.
            Mouse("PbMain_MouseMove", MouseButtons.Left, 20, 1);

            int[] cells = Get<int[]>("ArrCurEmo");
            Assert.Equal(new[] { 7, -1, -1, -1 }, new[] { cells[22], cells[23], cells[24], cells[40] });
            Assert.Equal(Emoticon(7), Cell(2, 1));
            Assert.Equal(Color.White.ToArgb(), Cell(3, 1).ToArgb());
        }

        [Fact]
        public void ClickSetsDefaultDoubleClickFillsAll()
        {
            Start();
            Get<NumericUpDown>("numericUpDown1").Value = 12;
            // The click makes the current emoticon the default cell, and the double click fills
            // every cell with it.
            Handle("PBCurEmo_Click");
            Handle("PBCurEmo_DoubleClick");

            Assert.Equal(12, Get<int>("defaultcell"));
            Assert.All(Get<int[]>("ArrCurEmo"), v => Assert.Equal(12, v));
            Assert.Equal(Emoticon(12), Cell(19, 14));
        }

        [Fact]
        public void NewResizesAndClearsTheGrid()
        {
            Start();
            Handle("PBCurEmo_DoubleClick");
            // Registered before the handler, because newToolStripMenuItem_Click waits in the modal
            // size dialog until it is answered.
            Answer(dialog =>
            {
                // The dialog starts from the current static size.
                Assert.Equal(20, ((NumericUpDown)dialog.Controls["NumRow"]).Value);
                ((NumericUpDown)dialog.Controls["NumRow"]).Value = 10;
                ((NumericUpDown)dialog.Controls["NumCol"]).Value = 5;
                ((Button)dialog.Controls["BtnOk"]).PerformClick();
            });
            Handle("newToolStripMenuItem_Click");

            Assert.Equal(10, Form1.TotalSquareforRow);
            Assert.Equal(5, Form1.TotalSquareforCol);
            // 10·19 by 5·19 pixels.
            Assert.Equal(new Size(190, 95), Get<PictureBox>("PbMain").Size);
            // The new grid drops the filled cells: 50 entries, all empty.
            Assert.Equal(Enumerable.Repeat(-1, 50), Get<int[]>("ArrCurEmo"));
        }

        [Fact]
        public void IntoClipboardCopiesCodesOneLineARow()
        {
            Start();
            Get<NumericUpDown>("numericUpDown1").Value = 1;
            Mouse("PbMain_MouseDown", MouseButtons.Left, 1, 0);
            Handle("intoClipboardToolStripMenuItem_Click");

            // One line for each of the 15 rows, with no trailing newline.
            string[] lines = Clipboard.GetText().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.Equal(15, lines.Length);
            // Each empty cell is copied as the default cell's code, and the painted cell at column
            // 1 gives ":(", making 20 codes on the line.
            Assert.Equal("(skype):(" + string.Concat(Enumerable.Repeat("(skype)", 18)), lines[0]);
        }

        [Fact]
        public void IntoClipboardCopiesNothingOnceTheTrialIsUsed()
        {
            // The program keeps its use count in times.txt in the application-data folder, and a
            // stored 4 puts this start past the trial.
            File.WriteAllText(Path.Combine(Folder, "times.txt"), "4\n");
            Start();
            Clipboard.SetText("before");
            // the code then opens the site's page, which Mono cannot do: that exception is the host's
            Assert.Throws<Win32Exception>(() => Handle("intoClipboardToolStripMenuItem_Click"));
            Assert.Equal("before", Clipboard.GetText());
        }

        [Fact]
        public void SaveToFileWritesValuesDimensionsAndDefault()
        {
            Start();
            Get<NumericUpDown>("numericUpDown1").Value = 3;
            Mouse("PbMain_MouseDown", MouseButtons.Left, 0, 0);
            string path = Path.Combine(Folder, "art.rea");
            // The file dialog is answered with this path and file type 0 once the handler opens
            // it.
            AnswerFile(path);
            Handle("saveToFileToolStripMenuItem_Click");

            string[] lines = File.ReadAllLines(path);
            Assert.Equal("3," + string.Join(",", Enumerable.Repeat("-1", 299)), lines[0]);
            Assert.Equal(new[] { "20,15", "51" }, lines.Skip(1));
        }

        [Fact]
        public void OpenFileReadsAndDrawsTheGrid()
        {
            string path = Path.Combine(Folder, "art.rea");
            // Six values for 3 columns and 2 rows, then default 7.
            File.WriteAllText(path, "4,-1,2,-1,-1,5\n3,2\n7");
            Start();
            AnswerFile(path);
            Handle("openFileToolStripMenuItem_Click");

            Assert.Equal(new[] { 4, -1, 2, -1, -1, 5 }, Get<int[]>("ArrCurEmo"));
            Assert.Equal(7, Get<int>("defaultcell"));
            // 3·19 by 2·19 pixels.
            Assert.Equal(new Size(57, 38), Get<PictureBox>("PbMain").Size);
            Assert.Equal(Emoticon(2), Cell(2, 0));
            // Cell (2,1) is index 1·3+2 = 5, so the values are laid out with the file's width of
            // 3, not 20.
            Assert.Equal(Emoticon(5), Cell(2, 1));
            Assert.Equal(Color.White.ToArgb(), Cell(1, 0).ToArgb());
        }

        [Fact]
        public void CancelledOrUnreadableOpenChangesNothing()
        {
            string path = Path.Combine(Folder, "foreign.rea");
            File.WriteAllText(path, "4,5\nwide,tall\n7");
            Start();
            // Every cell is filled with emoticon 0 first, so any change made by the failed opens
            // would show.
            Handle("PBCurEmo_DoubleClick");
            // The first open is cancelled. The second reads a file whose dimensions aren't
            // numbers, and the next answer closes the message box that follows.
            AnswerFile(null);
            Handle("openFileToolStripMenuItem_Click");
            bool told = false;
            AnswerFile(path, 0, box => { told = true; box.Close(); });
            Handle("openFileToolStripMenuItem_Click");

            Assert.True(told);
            Assert.Equal(300, Get<int[]>("ArrCurEmo").Length);
            Assert.All(Get<int[]>("ArrCurEmo"), v => Assert.Equal(0, v));
            Assert.Equal(51, Get<int>("defaultcell"));
            Assert.Equal(20, Form1.TotalSquareforRow);
        }

        [Fact]
        public void SaveToImageWritesAPictureOfTheGrid()
        {
            Start();
            Get<NumericUpDown>("numericUpDown1").Value = 9;
            Mouse("PbMain_MouseDown", MouseButtons.Left, 4, 2);
            string path = Path.Combine(Folder, "art.png");
            // File type index 3 is chosen with a .png path; only the saved picture's size and one
            // cell are checked.
            AnswerFile(path, 3);
            Handle("saveToImageToolStripMenuItem_Click");

            using (var image = new Bitmap(path))
            {
                Assert.Equal(new Size(380, 285), image.Size);
                // The saved image keeps the 19-pixel cells: cell (4,2) centres at (85, 47).
                Assert.Equal(Emoticon(9), image.GetPixel(4 * 19 + 9, 2 * 19 + 9));
            }
        }

        [Fact]
        public void ExportToHtmlPutsOneDivACellIntoTheTemplate()
        {
            // In a test the running program is the test host: the template goes beside it, as the build puts it beside NorviNo.exe.
            string template = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "template2.html");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "template2.html"), template, true);
            Start();
            Get<NumericUpDown>("numericUpDown1").Value = 6;
            Mouse("PbMain_MouseDown", MouseButtons.Left, 0, 0);
            Handle("exportToHtmlToolStripMenuItem_Click");
            File.Delete(template);

            // The handler writes the export as pro.html in the documents folder.
            string export = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "pro.html");
            string html = File.ReadAllText(export);
            File.Delete(export);
            Assert.StartsWith("<!DOCTYPE html>", html);
            // Cell 0 gives class a6 and the empty cells take the default's class a51, inside an
            // art div of 380 pixels, the grid's width.
            Assert.Contains("<div class=\"content_art\" style=\"width:380px;\"><div class=\"defa a6\"></div><div class=\"defa a51\"></div>", html);
            // Splitting gives one piece more than there are matches, so 300 means one div for each
            // cell.
            Assert.Equal(300, html.Split(new[] { "class=\"defa a" }, StringSplitOptions.None).Length - 1);
        }
    }
}
