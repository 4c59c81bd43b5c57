/*
 * Runs an editor for emoticon grid art. Each cell of a TotalSquareforRow × TotalSquareforCol grid
 * holds an emoticon index, or -1 when empty, in ArrCurEmo, and the art is drawn into the offscreen
 * bitmap picImg that PbMain_Paint shows. Mouse handlers turn a pixel into a cell through
 * SetCurrSquare and PosSquare, draw that cell on picImg and record it in the array; RefillImage
 * and the fill-all handler rebuild picImg from scratch. The palette strip, the number box and the
 * preview all feed the current brush through numericUpDown1_ValueChanged. The array, the
 * defaultcell code and the grid size drive every output: clipboard text, .rea files, image files,
 * HTML, and a publish upload whose count, together with the premium flag, limits clipboard and
 * publish use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using System.Net;
using System.Web;

namespace NorviNo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Base address that every web request and browser launch in this form appends its path to.
        /// </summary>
        public static string pathsite = "http://www.smileygrid.example/";
        public string actualversion = "1.0.0.1";

        //0 is :)
        //1 is :(
        //2 is :D
        //3 is -8)
        //4 is :O
        //5 is ;)
        //6 is ;(
        //7 is (sweat)
        //8 is :|
        //9 is :*
        //10 is :P
        //11 is (blush)
        //12 is :^)
        //13 is |-)
        //14 is |-(
        //15 is (inlove)
        //16 is ]:)
        //17 is (talk)
        //18 is (yawn)
        //19 is (puke)
        //20 is (doh)
        //21 is :@
        //22 is (wasntme)
        //23 is (party)
        //24 is :s
        //25 is (mm)
        //26 is 8-|
        //27 is :x
        //28 is (hi)
        //29 is (call)
        //30 is (devil)
        //31 is (angel)
        //32 is (envy)
        //33 is (wait)
        //34 is (hug)
        //35 is (makeup)
        //36 is (chuckle)
        //37 is (clap)
        //38 is (think)
        //39 is (bow)
        //40 is (rofl)
        //41 is (whew)
        //42 is (happy)
        //43 is (smirk)
        //44 is (nod)
        //45 is (shake)
        //46 is (punch)
        //47 is (emo)
        //48 is (y)
        //49 is (n)
        //50 is (handshake)
        //51 is (skype)
        //52 is (h)
        //53 is (u)
        //54 is (e)
        //55 is (F)
        //56 is (rain)
        //57 is (sun)
        //58 is (o)
        //59 is (music)
        //60 is (~)
        //61 is (mp)
        //62 is (coffee)
        //63 is (pi)
        //64 is (cash)
        //65 is (flex)
        //66 is (^)
        //67 is (beer)
        //68 is (d)
        //69 is (dance)
        //70 is (ninja)
        //71 is (*)
        //72 is (mooning)
        //73 is (finger)
        //74 is (bandit)
        //75 is (drunk)
        //76 is (smoke)
        //77 is (toivo)
        //78 is (rock)
        //79 is (headbang)
        //80 is (bug)
        //81 is (fubar)
        //82 is (poolparty)
        //83 is (swear)
        //84 is (tmi)

        private Bitmap CurrEmoImage;

        /// <summary>
        /// Pixel size of one grid cell on the canvas and of one icon in the palette. It is set to
        /// 19 in InitCanvasAndCodes, and every pixel-to-cell conversion multiplies or divides by
        /// it.
        /// </summary>
        int DimSquare;

        /// <summary>
        /// CurrEmo is the emoticon index that left-button painting writes. CurrSquare is the cell
        /// index under the pointer, recomputed by SetCurrSquare on each canvas mouse event, and it
        /// is -1 when the column falls outside a row.
        /// </summary>
        int CurrEmo, CurrSquare;
        //    _100 is the default picture box

        int defaultcell;

        /// <summary>
        /// Grid size in cells, held in static fields. Opening a file replaces both values, and
        /// ResetFromNew sizes the canvas and the array from them. Example: 20 × 15 gives 300 cells
        /// on a 380 × 285 pixel canvas.
        /// </summary>
        public static int TotalSquareforRow = 20;
        public static int TotalSquareforCol = 15;

        /// <summary>
        /// When true, this lifts the maxtimes limit on clipboard and publish and stops publish from
        /// counting uses. checkifpremium or a positive email check sets it.
        /// </summary>
        bool blpremium = false;
        /// <summary>
        /// A marker file whose existence, not its content, sets blpremium. This location is under
        /// the user's application data folder.
        /// </summary>
        public string FilePremiumPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + System.IO.Path.DirectorySeparatorChar + "eapremium.txt";
        /// <summary>
        /// A second marker location, next to the executable; either file is enough.
        /// </summary>
        public string FileSecPremiumPath = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "eapremium.txt";




        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Can only switch the flag on, never off. Any exception from the existence checks is
        /// swallowed, which leaves the flag as it was.
        /// </summary>
        public void checkifpremium()
        {
            try{

                if (File.Exists(FilePremiumPath) || File.Exists(FileSecPremiumPath))
                {
                    blpremium = true;
                }
    
            }catch{}
        }



        /// <summary>
        /// Draws the palette sprite into TempBToolBox: 90 resource images in three rows of 30, each
        /// DimSquare pixels square with a padder gap, so the pitch is 20 pixels. It must run after
        /// InitCanvasAndCodes, which creates TempBToolBox and sets DimSquare. A missing resource
        /// makes the draw throw, and the empty catch then ends the loop with the remaining slots
        /// blank.
        /// </summary>
        public void LoadToolBox() 
        {

            try
            {

                System.Resources.ResourceManager rm;
                // Emoticon images are looked up by name as "_" followed by index+100, so index 5
                // loads "_105".
                rm = new System.Resources.ResourceManager("NorviNo.Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());


                System.Drawing.Graphics g;

                g = System.Drawing.Graphics.FromImage(TempBToolBox);
                System.Drawing.Bitmap ToolImage = null;
                System.Drawing.Point ToolPos = new System.Drawing.Point(0, 0);

                int itera = 0;
                do
                {
                    ToolImage = (System.Drawing.Bitmap)rm.GetObject("_" + (itera + 100).ToString());
                    g.DrawImage(ToolImage, ToolPos.X, ToolPos.Y, DimSquare, DimSquare);
                    ToolPos.X += DimSquare + padder;

                    // After the 30th and the 60th icon, X returns to 0 and Y moves down one pitch.
                    // Example: index 31 lands at (20, 20). PBTool_MouseDown reverses this layout
                    // with the same pitch and 30 icons per row.
                    if (itera == (30 - 1))
                    {
                        ToolPos.X = 0;
                        ToolPos.Y += DimSquare + padder;
                    }
                    if (itera == (30 * 2) - 1)
                    {
                        ToolPos.X = 0;
                        ToolPos.Y += DimSquare + padder;
                    }
                    itera++;
                } while (itera < 90);
            }
            catch { }
        }




        //Ref to see what is which emotions
        string[] sm;
        /// <summary>
        /// Gap in pixels between palette icons. LoadToolBox and PBTool_MouseDown both use it, so
        /// drawing and hit-testing stay aligned.
        /// </summary>
        int padder = 1;
        /// <summary>
        /// Colour of empty cells. It is used for every canvas clear and for erasing a cell before
        /// it is drawn or emptied.
        /// </summary>
        public Color DefBackColor = Color.White;

        private void Form1_Load(object sender, EventArgs e)
        {


            // The order matters. This call creates sm, ArrCurEmo, TempBToolBox and DimSquare,
            // which the next two calls need. ResetFromNew(true) then resizes the canvas to the
            // grid and rebuilds the array with every cell empty.
            InitCanvasAndCodes();
            InitCellsAndCurrEmo();
            LoadToolBox();

            PbMain.BackColor = DefBackColor;




            ResetFromNew(true);

            //parse times used 
            TimesUsed = GetTimesUsed();

            //check premium
            checkifpremium();

        }


        /// <summary>
        /// Cell count taken once in InitCanvasAndCodes and used only by InitCellsAndCurrEmo. Later
        /// code loops over ArrCurEmo.Length instead.
        /// </summary>
        int TotalSquares;

        /// <summary>
        /// One entry per cell in row-major order, so index = row × TotalSquareforRow + column. Each
        /// value is an index into sm and into the resource names "_(value+100)", or -1 for an empty
        /// cell.
        /// </summary>
        int[] ArrCurEmo;


        /// <summary>
        /// Marks every cell empty and makes emoticon 0 the brush. If the array were missing, the
        /// empty catch would skip the fill but still set the brush.
        /// </summary>
        public void InitCellsAndCurrEmo()
        {

            try
            {
                int i = 0;
                do
                {
                    ArrCurEmo[i] = -1;
                    i++;
                } while (i < TotalSquares);
            }
            catch { }


            System.Resources.ResourceManager rm;
            rm = new System.Resources.ResourceManager("NorviNo.Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());
            // "_100" is emoticon 0, which matches CurrEmo = 0 set in InitCanvasAndCodes.
            CurrEmoImage = (System.Drawing.Bitmap)rm.GetObject("_100");

            PBCurEmo.Image = CurrEmoImage;

        }


        /// <summary>
        /// Offscreen art bitmap. Every edit draws here and PbMain_Paint copies it to the screen.
        /// ResetFromNew, RefillImage and the fill-all handler replace it with a new bitmap.
        /// </summary>
        public Bitmap picImg;

        /// <summary>
        /// Palette sprite sized to the PBTool client area and painted by PBTool_Paint.
        /// </summary>
        public Bitmap TempBToolBox;
        public void InitCanvasAndCodes()
        {

            System.Drawing.Graphics g, g2;

            g = Graphics.FromHwnd(PbMain.Handle);
            g2 = Graphics.FromHwnd(PBTool.Handle);
            PbMain.Image = new Bitmap(PbMain.Width, PbMain.Width);
            picImg = new Bitmap(PbMain.Image);

            g.Clear(DefBackColor);

            // Created from PBTool's Graphics so the sprite takes that surface's resolution.
            TempBToolBox = new Bitmap(PBTool.ClientRectangle.Width, PBTool.ClientRectangle.Height, g2);





            DimSquare = 19;
            CurrEmo = 0;
            CurrSquare = 0;
            // The index whose code fills empty cells in clipboard and HTML output; 51 is "(skype)"
            // in sm. PBCurEmo_Click and opening a file change it.
            defaultcell = 51;


            // Text code of each emoticon, indexed like ArrCurEmo values and the resource names.
            // The final entry, 85, is three spaces.
            sm = new string[] {":)"       //0
            ,":("       //1
            ,":D"       //2
            ,"-8)"      //3
            ,":O"       //4
            ,";)"       //5
            ,";("       //6
            ,"(sweat)"  //7
            ,":|"       //8
            ,":*"       //9
            ,":P"       //10
            ,"(blush)"  //11
            ,":^)"      //12
            ,"|-)"      //13
            ,"|-("      //14
            ,"(inlove)" //15
            ,"]:)"      //16
            ,"(talk)"   //17
            ,"(yawn)"   //18
            ,"(puke)"   //19
            ,"(doh)"    //20
            ,":@"       //21
            ,"(wasntme)"//22
            ,"(party)"  //23
            ,":s"       //24
            ,"(mm)"     //25
            ,"8-|"      //26
            ,":x"       //27
            ,"(hi)"     //28 
            ,"(call)"   //29 
            ,"(devil)"  //30 
            ,"(angel)"  //31 
            ,"(envy)"   //32 
            ,"(wait)"   //33 
            ,"(hug)"    //34 
            ,"(makeup)" //35 
            ,"(chuckle)"//36 
            ,"(clap)"   //37 
            ,"(think)"  //38 
            ,"(bow)"    //39 
            ,"(rofl)"   //40 
            ,"(whew)"   //41 
            ,"(happy)"  //42 
            ,"(smirk)"  //43 
            ,"(nod)"    //44 
            ,"(shake)"  //45 
            ,"(punch)"  //46 
            ,"(emo)"    //47 
            ,"(y)"      //48 
            ,"(n)"      //49 
            ,"(handshake)"//50 
            ,"(skype)"  //51 
            ,"(h)"      //52 
            ,"(u)"      //53 
            ,"(e)"      //54 
            ,"(F)"      //55 
            ,"(rain)"   //56 
            ,"(sun)"    //57 
            ,"(o)"      //58 
            ,"(music)"  //59 
            ,"(~)"      //60 
            ,"(mp)"     //61 
            ,"(coffee)" //62 
            ,"(pi)"     //63 
            ,"(cash)"   //64 
            ,"(flex)"   //65 
            ,"(^)"      //66 
            ,"(beer)"   //67 
            ,"(d)"      //68 
            ,"(dance)"  //69 
            ,"(ninja)"  //70 
            ,"(*)"      //71 
            ,"(mooning)"//72 
            ,"(finger)" //73 
            ,"(bandit)" //74 
            ,"(drunk)"  //75 
            ,"(smoke)"  //76 
            ,"(toivo)"  //77 
            ,"(rock)"   //78 
            ,"(headbang)"//79 
            ,"(bug)"    //80 
            ,"(fubar)"  //81 
            ,"(poolparty)"//82 
            ,"(swear)"  //83 
            ,"(tmi)"    //84
            ,"   " };    //85


            // Computed once from the starting grid size, before the user can change it.
            TotalSquares = (TotalSquareforRow) * (TotalSquareforCol);

            ArrCurEmo = new int[((TotalSquareforRow) * (TotalSquareforCol))];

        }




        /// <summary>
        /// Returns the top-left pixel of a cell: column = n mod TotalSquareforRow and row = n /
        /// TotalSquareforRow, each scaled by DimSquare. Example with 20 per row: cell 45 gives row
        /// 2, column 5, point (95, 38). The else branches give the same values as the general
        /// formula for cells in the first row.
        /// </summary>
        public Point GetPointFromSquare(int NumSquare)
        {

            Point pop;

            try
            {

                int tempR = 0, tempL = 0;

                if ((NumSquare / TotalSquareforRow) >= 1)
                {
                    tempR = (NumSquare - TotalSquareforRow * (NumSquare / TotalSquareforRow)) * DimSquare;

                }
                else
                {
                    tempR = DimSquare * NumSquare;
                }

                if ((NumSquare / TotalSquareforRow) >= 1)
                {
                    tempL = (NumSquare / TotalSquareforRow) * DimSquare;

                }
                else
                {
                    tempL = 0;
                }


                pop = new Point(tempR, tempL);
            }
            catch
            {
                pop = new Point(0, 0);
            }


            return pop;
        }



        /// <summary>
        /// Redraws the whole art from ArrCurEmo on a new bitmap sized to the grid. Only non-empty
        /// cells are drawn; empty ones keep the cleared background. opening a file calls it after
        /// ResetFromNew(false), because ResetFromNew leaves a blank bitmap. An exception stops the
        /// loop and leaves a partly drawn picture.
        /// </summary>
        public void RefillImage()
        {
            try
            {

                picImg = new Bitmap(TotalSquareforRow * DimSquare, TotalSquareforCol * DimSquare);

                int iMax = TotalSquareforRow * TotalSquareforCol;
                System.Drawing.Graphics CanvasPAINT;

                CanvasPAINT = System.Drawing.Graphics.FromImage(picImg);
                CanvasPAINT.Clear(DefBackColor);

                System.Drawing.Bitmap CellImage = null;
                System.Drawing.Point CellPos;
                System.Resources.ResourceManager rm;
                rm = new System.Resources.ResourceManager("NorviNo.Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());

                int counter = 0;
                do
                {
                    if (ArrCurEmo[counter] != -1)
                    {
                        CellPos = GetPointFromSquare(counter);


                        CellImage = (System.Drawing.Bitmap)rm.GetObject("_" + (ArrCurEmo[counter] + 100).ToString());
                        CanvasPAINT.DrawImage(CellImage, CellPos.X, CellPos.Y, DimSquare, DimSquare);
                        // Each cell's image is fetched from the resource manager, drawn, and then
                        // disposed.
                        CellImage.Dispose();

                    }
                    counter++;
                } while (counter < iMax);



                CanvasPAINT.Dispose();
                PbMain.Invalidate(false);
            }
            catch { }
        }

        /// <summary>
        /// Snaps a pixel to the top-left corner of its cell by integer division. Example: (50, 40)
        /// becomes (38, 38) when DimSquare is 19.
        /// </summary>
        public Point PosSquare(int origX, int origY)
        {

            Point CellPos;
            CellPos = new Point();


            int tempPosX = (origX / DimSquare) * DimSquare;
            int tempPosY = (origY / DimSquare) * DimSquare;

            CellPos.X = tempPosX;
            CellPos.Y = tempPosY;

            return CellPos;
        }


        /// <summary>
        /// Turns pixel coordinates into a row-major cell index. Example: (50, 40) gives column 2
        /// and row 2, so cell 42 on a 20-wide grid. Points below the last row give indices past the
        /// array end, and the array writes in the mouse handlers reject them.
        /// </summary>
        private void SetCurrSquare(int PosX, int PosY) {

            int tempY = (PosY) / DimSquare, tempX = (PosX) / DimSquare;
            try
            {
                CurrSquare = (tempY) * (TotalSquareforRow) + (tempX);
                //past the left or right edge is no cell, not one of the row beside: -1 is outside ArrCurEmo
                if (tempX < 0 || tempX >= TotalSquareforRow) CurrSquare = -1;
            }
            catch { }
        }

        //On mouse events!!!!!!!!!
        private void PbMain_MouseDown(object sender, MouseEventArgs e)
        {

            // Left button without Ctrl paints the brush, right button erases, and Ctrl+left picks
            // the cell's emoticon by setting numericUpDown1, whose ValueChanged updates the brush.
            // Picking an empty cell passes -1, which the number box rejects; the outer catch then
            // leaves the brush unchanged.
            try
            {

                SetCurrSquare(e.X, e.Y);

                if ((e.Button == MouseButtons.Left) && ModifierKeys != Keys.Control)
                //Paint
                {



                    System.Drawing.Graphics CanvasPAINT;

                    CanvasPAINT = System.Drawing.Graphics.FromImage(picImg);

                    System.Drawing.Point CellPos;

                    CellPos = PosSquare(e.X, e.Y);

                    // The cell is cleared to the background first, so transparent parts of the new
                    // emoticon do not show the one that was there before.
                    using (System.Drawing.SolidBrush BackBrush = new System.Drawing.SolidBrush(DefBackColor))
                        CanvasPAINT.FillRectangle(BackBrush, CellPos.X, CellPos.Y, DimSquare, DimSquare);
                    CanvasPAINT.DrawImage(CurrEmoImage, CellPos.X, CellPos.Y, DimSquare, DimSquare);


                    CanvasPAINT.Dispose();


                    // Invalidation makes PbMain_Paint copy the updated picImg to the screen.
                    PbMain.Invalidate(false);
                    // An out-of-range cell still gets its pixels drawn, but this inner catch skips
                    // recording it, so the drawing and ArrCurEmo differ there.
                    try
                    {
                        ArrCurEmo[CurrSquare] = CurrEmo;
                    }
                    catch { }

                }
                else if ((e.Button == MouseButtons.Right) && ModifierKeys != Keys.Control)
                {


                    System.Drawing.Graphics CanvasPAINT;

                    CanvasPAINT = System.Drawing.Graphics.FromImage(picImg);

                    System.Drawing.Point CellPos;

                    CellPos = PosSquare(e.X, e.Y);

                    using (System.Drawing.SolidBrush BackBrush = new System.Drawing.SolidBrush(DefBackColor))
                        CanvasPAINT.FillRectangle(BackBrush, CellPos.X, CellPos.Y, DimSquare, DimSquare);





                    CanvasPAINT.Dispose();


                    PbMain.Invalidate(false);


                    // This branch has no inner try. An out-of-range index goes to the outer catch
                    // after the erase has already been drawn.
                    ArrCurEmo[CurrSquare] = -1;

                }
                else if ((ModifierKeys == Keys.Control) && e.Button == MouseButtons.Left)
                {

                    this.numericUpDown1.Value = ArrCurEmo[CurrSquare];

                }
            }
            catch { }


        }

        /// <summary>
        /// Repeats the paint and erase of MouseDown for each move while a button is held, without
        /// checking Ctrl. Each event redraws the cell under the pointer even when it has not
        /// changed.
        /// </summary>
        private void PbMain_MouseMove(object sender, MouseEventArgs e)
        {


            try
            {
                SetCurrSquare(e.X, e.Y);

                if (e.Button == MouseButtons.Left)
                //Paint
                {


                    System.Drawing.Graphics CanvasPAINT;

                    CanvasPAINT = System.Drawing.Graphics.FromImage(picImg);

                    System.Drawing.Point CellPos;

                    CellPos = PosSquare(e.X, e.Y);

                    using (System.Drawing.SolidBrush BackBrush = new System.Drawing.SolidBrush(DefBackColor))
                        CanvasPAINT.FillRectangle(BackBrush, CellPos.X, CellPos.Y, DimSquare, DimSquare);
                    CanvasPAINT.DrawImage(CurrEmoImage, CellPos.X, CellPos.Y, DimSquare, DimSquare);


                    CanvasPAINT.Dispose();


                    PbMain.Invalidate(false);
                    try
                    {
                        ArrCurEmo[CurrSquare] = CurrEmo;
                    }
                    catch { }
                }
                else if (e.Button == MouseButtons.Right)
                {
                    try
                    {

                        System.Drawing.Graphics CanvasPAINT;

                        CanvasPAINT = System.Drawing.Graphics.FromImage(picImg);

                        System.Drawing.Point CellPos;

                        CellPos = PosSquare(e.X, e.Y);

                        using (System.Drawing.SolidBrush BackBrush = new System.Drawing.SolidBrush(DefBackColor))
                            CanvasPAINT.FillRectangle(BackBrush, CellPos.X, CellPos.Y, DimSquare, DimSquare);




                        CanvasPAINT.Dispose();


                        PbMain.Invalidate(false);


                        ArrCurEmo[CurrSquare] = -1;
                    }
                    catch { }
                }
            }
            catch { }


        }

        /// <summary>
        /// Sets the brush from the number box like ValueChanged does, but without a try and without
        /// updating TxtSymbol.
        /// </summary>
        private void BtnIcon_Click(object sender, EventArgs e)
        {
            //_100 is the default picture box
            System.Resources.ResourceManager rm;
            rm = new System.Resources.ResourceManager("NorviNo.Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());
            CurrEmoImage = (System.Drawing.Bitmap)rm.GetObject("_" + (numericUpDown1.Value + 100).ToString());
            CurrEmo = (int)numericUpDown1.Value;
            PBCurEmo.Image = CurrEmoImage;


        }

        /// <summary>
        /// Copies picImg at the origin on each repaint, so edits appear only after an Invalidate.
        /// </summary>
        private void PbMain_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawImage(picImg, 0, 0);
        }

        /// <summary>
        /// Every brush change goes through here: palette clicks and Ctrl+click both set
        /// numericUpDown1.Value. It updates the brush image, CurrEmo, the preview and the code
        /// text.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            try{

            //_100 is the default picture box
            System.Resources.ResourceManager rm;
            rm = new System.Resources.ResourceManager("NorviNo.Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());
            CurrEmoImage = (System.Drawing.Bitmap)rm.GetObject("_" + (numericUpDown1.Value + 100).ToString());
            CurrEmo = (int)numericUpDown1.Value;

            // The preview gets its own resource fetch, separate from the brush image.
            PBCurEmo.Image = (Bitmap)rm.GetObject("_" + (numericUpDown1.Value + 100).ToString());           

            // For values past sm's last index this lookup throws after the brush is already set,
            // and the catch leaves TxtSymbol showing the previous code.
            TxtSymbol.Text = sm[CurrEmo];

            }catch{}
        }


        private void PBTool_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawImage(TempBToolBox, 0, 0);
        }

        /// <summary>
        /// Reverses the LoadToolBox layout using a 20-pixel pitch and 30 icons per row. Example: a
        /// click at (65, 25) gives column 3, row 1, so index 33. A value outside the number box's
        /// range throws and is ignored. Clicking the icon already selected does not raise
        /// ValueChanged.
        /// </summary>
        private void PBTool_MouseDown(object sender, MouseEventArgs e)
        {
            int vy = e.Y / (DimSquare + padder), vx = e.X / (DimSquare + padder);

            int FastSq = 30;
            int finalSq = 0;
            try
            {
                finalSq = vy * FastSq + vx;
                numericUpDown1.Value = finalSq;
            }
            catch { }
        }


        private void intoClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Allowed while the stored count is below maxtimes or premium is on; otherwise a site
            // page opens in the browser. This path does not add to TimesUsed.
            if (maxtimes > TimesUsed || blpremium == true)
            {
                int TotalVal = (TotalSquareforRow * TotalSquareforCol);
                StringBuilder Sb = new StringBuilder();

                try
                {
                    int i = 0;
                    do
                    {
                        // A line break goes before each new row. With 20 per row that is before
                        // cells 20, 40 and so on, with none at the start or end.
                        if (i % TotalSquareforRow == 0 && i != 0)
                        {
                            Sb.Append(Environment.NewLine);
                        }


                        if (ArrCurEmo[i] != -1)
                        {
                            Sb.Append(sm[ArrCurEmo[i]]);
                        }
                        else
                        {
                            // Empty cells are written as the code of defaultcell, so the text grid
                            // has no gaps.
                            Sb.Append(sm[defaultcell]);
                        }
                        i++;
                    } while ((i) < TotalVal);

                    System.Windows.Forms.Clipboard.SetText(Sb.ToString());
                }
                catch { }
            }
            else
            {
                System.Diagnostics.Process.Start(pathsite + "/arts/enjoy");
            }
        }


        /// <summary>
        /// The preview's current index becomes the emoticon that exports use for empty cells.
        /// </summary>
        private void PBCurEmo_Click(object sender, EventArgs e)
        {

            //this is to set default cell emo

            defaultcell = (int)numericUpDown1.Value;
        }

        

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After the modal FrmSize dialog closes, the grid is cleared at whatever
            // TotalSquareforRow and TotalSquareforCol then hold.
            FrmSize newsquare = new FrmSize();
            newsquare.ShowDialog();
            ResetFromNew(true);
        }

        //Save and Open
        public void SaveToFileRea(string namefilee)
        {
            // Writes the .rea format in three lines: the comma-separated cell values with -1 for
            // empty, then "cells per row,rows", then defaultcell with no line end. Example for a 2
            // × 1 grid: "5,-1", then "2,1", then "51". Any failure is swallowed without a message.
            try{


            string MyData = "";
            int i =0;
            do
            {

                // The last value has no trailing comma, so splitting on ',' on load gives exactly
                // one item per cell.
                if (i == ArrCurEmo.Length - 1)
                {
                    MyData += ArrCurEmo[i].ToString();
                }
                else
                {
                    MyData += ArrCurEmo[i].ToString() + ",";
                }
                i++;
            } while (i < ArrCurEmo.Length);


            System.IO.StreamWriter MySw;
            MySw = new FileInfo(namefilee).CreateText();
            MySw.WriteLine(MyData);
            MySw.WriteLine(TotalSquareforRow.ToString() + "," + TotalSquareforCol.ToString());
            MySw.Write(defaultcell.ToString());
            MySw.Close();
            }
            catch { }


        }

        private void openFileToolStripMenuItem_Click(object sender, EventArgs e)
        {

            //Open
            System.Windows.Forms.OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Rea File|*.rea";
            dlg.Title = "Save an Prireto Emoticon Art File";
            dlg.ShowDialog();

            // A cancelled dialog leaves FileName empty, so nothing is read.
            if (dlg.FileName != "")
            {
                try{

                System.IO.StreamReader MySr;

                MySr = File.OpenText(dlg.FileName);
                
                string tempstr;
                string tempstr2;

                string tempstrsquare;

                tempstr = MySr.ReadLine();
                tempstr2 = MySr.ReadLine();
                tempstrsquare = MySr.ReadLine();
                MySr.Close();

                //Split String
                char[] delimit = { ',' };
                string[] strValues = tempstr.Split(delimit);


                //Read the values apart: the art in hand stays until the whole file is read
                int[] ArrRead = new int[strValues.Length];
                int i = 0;

                //Load Values
                foreach (string value in strValues)
                {
                    ArrRead[i] = int.Parse(value);                    
                    i++;
                }

                // Any int.Parse failure in these steps jumps to the catch, which shows the
                // exception message.
                int defaultread = int.Parse(tempstrsquare);

                // The size line is split on CR, comma and LF; its first two fields are the cells
                // per row and the row count.
                var strdellines = "\r,\n".ToCharArray();
                int rowread = int.Parse(tempstr2.Split(strdellines)[0]);
                int colread = int.Parse(tempstr2.Split(strdellines)[1]);

                //Reset the main Array
                ArrCurEmo = ArrRead;
                defaultcell = defaultread;
                // The loaded array is used as it is; its length is not compared with row × column.
                TotalSquareforRow = rowread;
                TotalSquareforCol = colread;

                // ResetFromNew(false) resizes the canvas and keeps the loaded array. RefillImage
                // must come after it because ResetFromNew leaves a blank bitmap.
                ResetFromNew(false);
                RefillImage();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }

        }

        /// <summary>
        /// Sizes PbMain and a new blank picImg to the grid in pixels. Example: 20 × 15 cells at 19
        /// pixels gives 380 × 285. With true, it also replaces ArrCurEmo with a new array where
        /// every cell is -1; with false, the array is kept.
        /// </summary>
        public void ResetFromNew(bool ResetArray)
        {

            PbMain.Width = TotalSquareforRow * DimSquare;
            PbMain.Height = TotalSquareforCol * DimSquare;
            // Removing the Image leaves PbMain showing only what its Paint handler draws from
            // picImg.
            PbMain.Image = null;
            System.Drawing.Graphics CanvasPAINT;

            picImg = new Bitmap(PbMain.Width, PbMain.Height);
            CanvasPAINT = System.Drawing.Graphics.FromImage(picImg);


            CanvasPAINT.Clear(DefBackColor);
            CanvasPAINT.Dispose();

            if (ResetArray == false)
            {
                return;
            }

            ArrCurEmo = new int[TotalSquareforRow * TotalSquareforCol];
            
            int i=0;
            do{
                ArrCurEmo[i] = -1;
                i++;
            }while(i<ArrCurEmo.Length);

        }

        private void saveToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {


            try
            {

                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "Rea File|*.rea";
                dlg.Title = "Save an Prireto Emoticon Art File";
                dlg.ShowDialog();

                // The dialog has one filter, so FilterIndex 1 is the .rea choice.
                if (dlg.FileName != "" && dlg.FilterIndex == 1)
                {

                    SaveToFileRea(dlg.FileName);
                }
            }
            catch { }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Writes the palette sprite as an image to a fixed path on the C: drive.
            TempBToolBox.Save(@"c:\sprit.png");
        }

        /// <summary>
        /// Builds one div per cell with class "defa a&lt;index&gt;", using defaultcell for empty
        /// cells. These are wrapped in a container whose width is columns × DimSquare, put in place
        /// of "%s" in template2.html next to the executable, and written to pro.html in My
        /// Documents, replacing any earlier file. Errors show their message.
        /// </summary>
        private void exportToHtmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //create the string from "code generated"

            try
            {
                int i = 0;

                string strnew = "";

                do
                {

                    string globalhtml = "<div class=\"defa a%s\"></div>";
                    int cellEmo = ArrCurEmo[i];
                    if (cellEmo == -1)
                        cellEmo = defaultcell;

                    // Example: cell value 5 becomes <div class="defa a5"></div>.
                    globalhtml = globalhtml.Replace("%s", cellEmo.ToString());

                    strnew += globalhtml;

                    i++;
                } while (i < ArrCurEmo.Length);




                //ReadTemplate
                string pathToFile = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar + "template2.html";

                StreamReader readerg = new StreamReader(pathToFile);
                string MyTmpl = readerg.ReadToEnd();
                readerg.Close();

                // Example: 20 columns at 19 pixels gives width:380px, so the divs wrap into rows
                // when each is one cell wide.
                int size_of_art_px = TotalSquareforRow * DimSquare;


                string MybigData = "<div class=\"content_art\" style=\"width:" + size_of_art_px.ToString() + "px;\">" + strnew + "</div>";
                // Replace changes every "%s" in the template, not only the first.
                string FinalData  = MyTmpl.Replace("%s", MybigData);


                System.IO.StreamWriter MySw;
                MySw = new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + Path.DirectorySeparatorChar + "pro.html").CreateText();
                MySw.WriteLine(FinalData);
                MySw.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void saveToImageToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {

                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "JPeg Image|*.jpg|Bitmap Image|*.bmp|Gif Image|*.gif|Png Image|*.png";
                dlg.Title = "Save an Image File";
                dlg.ShowDialog();


                if (dlg.FileName != "")
                {

                    // Saves the Image via a FileStream created by the OpenFile method.
                    System.IO.FileStream fs =
                    (System.IO.FileStream)dlg.OpenFile();

                    // FilterIndex counts from 1 in the order of the filter string, so 1 to 4
                    // choose JPEG, BMP, GIF and PNG. The art is saved at canvas size.
                    switch (dlg.FilterIndex)
                    {

                        case 1:
                            picImg.Save(fs, System.Drawing.Imaging.ImageFormat.Jpeg);
                            break;

                        case 2:
                            picImg.Save(fs, System.Drawing.Imaging.ImageFormat.Bmp);
                            break;

                        case 3:
                            picImg.Save(fs, System.Drawing.Imaging.ImageFormat.Gif);
                            break;

                        case 4:
                            picImg.Save(fs, System.Drawing.Imaging.ImageFormat.Png);
                            break;
                    }

                    fs.Close();
                }

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }



        // helper for getting encoder
        private ImageCodecInfo GetEncoder(ImageFormat format)
        {

            // Searches the installed codec list for the entry whose FormatID matches the format's
            // Guid, and returns null when none matches.
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();

            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }




        private void button2_Click(object sender, EventArgs e)
        {







            // Same gate as the clipboard. Publish shows FrmPublish modally, reading its static
            // title, user, pass and category fields. It saves a scaled JPEG, uploads it with the
            // cell values and grid size, and then acts on the reply text.
            if (maxtimes > TimesUsed || blpremium == true)
            {
                // The title is cleared so a title from an earlier publish is not sent again if the
                // dialog leaves it unchanged.
                FrmPublish.title = ""; //reset title
                if (MyPublish == null)
                {
                    // The dialog instance is created on first use and kept for later publishes.
                    MyPublish = new FrmPublish();
                    MyPublish.ShowDialog();
                }
                else
                    MyPublish.ShowDialog();


                string thetitle = FrmPublish.title;
                string theuser = FrmPublish.user;
                string thepass = FrmPublish.pass;


                var jpgEncoder = GetEncoder(ImageFormat.Jpeg);

                // Create an Encoder object based on the GUID
                // for the Quality parameter category.
                System.Drawing.Imaging.Encoder myEncoder =
                    System.Drawing.Imaging.Encoder.Quality;

                // Create an EncoderParameters object.
                // An EncoderParameters object has an array of EncoderParameter
                // objects. In this case, there is only one
                // EncoderParameter object in the array.
                EncoderParameters myEncoderParameters = new EncoderParameters(1);


                // JPEG quality of 85 on the 0 to 100 scale.
                EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, 85L);
                myEncoderParameters.Param[0] = myEncoderParameter;




                //Temp save
                string pathwork = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
                // A fixed temporary file in application data, overwritten on each publish.
                string filetosend = pathwork + "\\" + "temp1.jpg";


                int sendWidth = 420;

                // The width is never increased. Example: 20 columns give 380 pixels, which is
                // below 420, so the image stays 380 wide. ResizeImage also caps the height at 800.
                if (picImg.Width < sendWidth) sendWidth = picImg.Width;
                Image resizedImage = ResizeImage(picImg, sendWidth, 800, false);
                resizedImage.Save(filetosend, jpgEncoder, myEncoderParameters);

                //send file!


                string mystr = "";

                int i = 0;
                do
                {

                    int tempVal = ArrCurEmo[i];
                    if (tempVal == -1)
                        tempVal = defaultcell;


                    // Empty cells are sent as defaultcell, so the server receives an index for
                    // every cell.
                    mystr += tempVal.ToString() + ",";
                    i++;
                } while (i < ArrCurEmo.Length);




                //remove last comma
                mystr = mystr.Substring(0, mystr.Length - 1);

                string mystr2 = TotalSquareforRow.ToString() + "," + TotalSquareforCol.ToString();



                //Server.
                string URI = pathsite + "arts/getfile?";



                WebClient wb = new WebClient();



                // The password goes as an MD5 hash from FrmPublish.MD5, and FileName carries the
                // local temporary path. Each value is URL-encoded before it is joined into the
                // query string.
                string queryParams =
                "UserID=" + System.Web.HttpUtility.UrlEncode(theuser) + "&" +
                "Passmd5=" + System.Web.HttpUtility.UrlEncode(FrmPublish.MD5(thepass)) + "&" +
                "submit=" + System.Web.HttpUtility.UrlEncode("submit") + "&" +
                "FileName=" + System.Web.HttpUtility.UrlEncode(filetosend) + "&" +
                "Vals=" + System.Web.HttpUtility.UrlEncode(mystr) + "&" +
                "Dims=" + System.Web.HttpUtility.UrlEncode(mystr2) + "&" +
                "name=" + System.Web.HttpUtility.UrlEncode(thetitle) + "&" +
                "cat=" + System.Web.HttpUtility.UrlEncode(FrmPublish.category) +
                "";

                

                byte[] responseAr = null;
                try
                {
                    // The JPEG is posted as the request body. If the upload fails, responseAr
                    // stays null and a message is shown.
                    responseAr = wb.UploadFile(URI + queryParams, "POST", filetosend);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Problems in Server, Try again later!");
                }
                wb.Dispose();

                if (responseAr != null)
                {
                    // Hidden text boxes hold the query and the reply. When this upload returned
                    // nothing, the checks below read richTextBox1's earlier text.
                    txtBox_DataToPass.Text = queryParams;
                    richTextBox1.Text = System.Text.Encoding.ASCII.GetString(responseAr);
                }

                if (richTextBox1.Text.Contains("last:"))
                {
                    // Whatever remains after removing "last:" is appended as the path of the
                    // published art page.
                    string redir = richTextBox1.Text.Replace("last:", "");
                    System.Diagnostics.Process.Start(pathsite + "arts/art/" + redir);


                    if (blpremium == false)
                    {
                        //Times used (premium is exempted)
                        TimesUsed += 1;
                        // Only a reply containing "last:" counts as a use, and the new count is
                        // saved right away.
                        UpdateTimesUsedFile();
                    }
                }

                if (richTextBox1.Text.Contains("Invalid User"))
                {
                    // A reply reporting an unknown user opens the registration page.
                    System.Diagnostics.Process.Start(pathsite + "users/register/");
                }


            }
            else
            {
                System.Diagnostics.Process.Start(pathsite + "/arts/enjoy");
            }

        }




        /// <summary>
        /// Reads the first line of times.txt in application data as an integer. Any failure, such
        /// as a missing file or text that is not a number, returns 1.
        /// </summary>
        public int GetTimesUsed()
        {

            try
            {
                string tmppath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + Path.DirectorySeparatorChar + "times.txt";
                StreamReader Srattr;
                Srattr = File.OpenText(tmppath);
                string gifu = Srattr.ReadLine();
                Srattr.Close();
                return int.Parse(gifu);
            }
            catch
            {
                return 1;
            }
            
        }
        /// <summary>
        /// Overwrites times.txt with the current count; errors are ignored.
        /// </summary>
        public void UpdateTimesUsedFile()
        {
            try
            {
                //create file and write
                string MyPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + Path.DirectorySeparatorChar + "times.txt";
                StreamWriter Sw = new FileInfo(MyPath).CreateText();
                Sw.WriteLine(TimesUsed.ToString());
                Sw.Close();
            }
            catch
            {
            }


        }
        /// <summary>
        /// Count of successful publishes, compared with maxtimes. It is static and shared by every
        /// instance of the form.
        /// </summary>
        public static int TimesUsed=0;



        /// <summary>
        /// Fits the image to NewWidth while keeping its aspect ratio, then limits the height.
        /// Example: 380 × 285 at width 380 gives height 285. For 380 × 1140 with MaxHeight 800, the
        /// height would be 1140, so the width becomes 380 × 800 / 1140 = 266 and the height 800.
        /// Any exception returns null.
        /// </summary>
        public Image ResizeImage(
    Image OriginalImage,
    int NewWidth,
    int MaxHeight,
    bool OnlyResizeIfWider
)
        {

            try
            {

                Image FullsizeImage = OriginalImage;
                // The two half turns cancel out, so the caller's image keeps the same pixels; here
                // that image is picImg itself.
                FullsizeImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
                FullsizeImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
                // Prevent using images internal thumbnail

                if (OnlyResizeIfWider)
                {
                    // With the flag set, an image already at or below the target width keeps its
                    // own width.
                    if (FullsizeImage.Width <= NewWidth)
                    {
                        NewWidth = FullsizeImage.Width;
                    }
                }



                int NewHeight = FullsizeImage.Height * NewWidth / FullsizeImage.Width;

                if (NewHeight > MaxHeight)
                {
                    // Resize with height instead
                    NewWidth = FullsizeImage.Width * MaxHeight / FullsizeImage.Height;
                    NewHeight = MaxHeight;
                }

                Image NewImage = FullsizeImage.GetThumbnailImage(NewWidth, NewHeight, null, IntPtr.Zero);

                return NewImage;
            }
            catch
            {
                return null;
            }
        }




        /// <summary>
        /// Fills every cell with the brush, both on a new picImg and in ArrCurEmo. PBCurEmo.Image
        /// and CurrEmo are set together by ValueChanged, so what is drawn and what is stored
        /// normally agree.
        /// </summary>
        private void PBCurEmo_DoubleClick(object sender, EventArgs e)
        {
            //FILL ALL of picImg!
            try
            {

                picImg = new Bitmap(TotalSquareforRow * DimSquare, TotalSquareforCol * DimSquare);

                int iMax = TotalSquareforRow * TotalSquareforCol;
                System.Drawing.Graphics CanvasPAINT;

                CanvasPAINT = System.Drawing.Graphics.FromImage(picImg);
                CanvasPAINT.Clear(DefBackColor);

                System.Drawing.Bitmap CellImage = null;
                System.Drawing.Point CellPos;



                int counter = 0;
                do
                {
                    CellPos = GetPointFromSquare(counter);


                    CellImage = (System.Drawing.Bitmap)PBCurEmo.Image;
                    CanvasPAINT.DrawImage(CellImage, CellPos.X, CellPos.Y, DimSquare, DimSquare);

                    ArrCurEmo[counter] = CurrEmo;
                    counter++;
                } while (counter < iMax);


                CanvasPAINT.Dispose();
                PbMain.Invalidate(false);
            }
            catch { }
        }


        //create file and write
        public void createfilepremium()
        {
            // Creates the marker file at the application-data location, so later launches find it
            // through checkifpremium.
            try
            {
                StreamWriter Sww = System.IO.File.CreateText(FilePremiumPath);
            }
            catch { }

        }






        /// <summary>
        /// Builds a modal prompt at run time. The form widens to fit the label, to at least 300
        /// pixels. value always receives the box text, even on Cancel, and the caller checks the
        /// returned result.
        /// </summary>
        public static DialogResult InputBox(string title, string promptText, ref string value)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;

            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // label.Right is read after the controls are added, which lets the auto-sized label
            // report its real width.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            value = textBox.Text;
            return dialogResult;
        }

        private void passToPremiumToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string val = "write your email";
            string email="";
            // On Cancel, email stays empty, but the check request is still sent.
            if (InputBox("Insert your email", "Your Email:", ref val) ==
        DialogResult.OK)
            {
                
                email=val;
            }

            string emailHTTP = pathsite + "arts/checkemailaee?email=" + System.Web.HttpUtility.UrlEncode(email);
            string strret = "";
            try
            {


                WebClient Wc = new WebClient();
                strret = Wc.DownloadString(emailHTTP);
                Wc.Dispose();
            }
            catch
            {
                MessageBox.Show("Try later! Not connected");
            }

            // Only a reply of exactly "1" grants premium; it sets the flag and writes the marker
            // file so later launches keep it.
            if (strret == "1")
            {
                MessageBox.Show("You are now Premium user! Compliments!");
                blpremium = true;
                //CreateFilePremium File;
                createfilepremium();
                checkifpremium();
            }


        }

        public FrmPublish MyPublish;

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the base address in the default browser.
            System.Diagnostics.Process.Start(pathsite);
        }



        /// <summary>
        /// Clipboard and publish work while TimesUsed is below this value. Starting from the
        /// fallback of 1, successful publishes take the count to 2, 3 and 4, after which both
        /// actions open the site page instead.
        /// </summary>
        public int maxtimes = 4;

    }
}
