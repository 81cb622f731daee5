using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApp_Rajzolas1
{
    /// <summary>
    /// Being a struct, each assignment copies the value, so Load replaces all three fields
    /// together.
    /// </summary>
    struct KétSzínesPont
    {
        public Point p1;  /* 1. pont  - szakasz kezdete,        négyszög/ellipszis bal felső sarka */
        public Point p2;  /* 2. pont  - szakasz vége,           négyszög/ellipszis szélessége és magassága */
        public Color szín;/* vonalszín, téglalap szegélyszíne, kitöltőszín */

        /* Konstruktor (objektum létrehozása):
        * new KétSzínesPont(_p1: Point, _p2: Point, _sz: Color) */
        public KétSzínesPont(Point _p1, Point _p2, Color _sz)
        {
            p1 = _p1; p2 = _p2; szín = _sz; 
        }
    } // struktúra KétSzínesPont vége


    public partial class frmFo : Form
    {
        /* Osztályváltozók definiálása típussal együtt */
        KétSzínesPont szakaszVizszintes;
        KétSzínesPont szakaszFüggőleges;
        KétSzínesPont téglalap;
        KétSzínesPont kör;


        // Konstruktor
        public frmFo()
        {
            InitializeComponent();
        }// konstruktor vége



        /* A Form osztály Load eseménye: bekövetkezik ha szükséges minden esetben
         * első alkalommal amikor a Form megnyílik). 
         * Méretezés, kezdeti értékbeállítás/inicializálás */
        private void frmFo_Load(object sender, EventArgs e)
        {
            /* A Form kliens területének szélessége, magassága.
             * A Width és Height  a Form ablak szélessége és magassága
             * A 18 a Form fejlécének/oldalainak szélessége,
             * a 40 a Form fejlécének/alsó szélének átlagos magassága.
             * Az a és b nevű lokális változók felesleges változók, de a kód könnyebben olvasható készülhet.*/
            int a = this.Width - 18;  // A kliens terület szélessége.
            int b = this.Height - 40; // A kliens terület magassága.

            // Integer division puts the centre line at y = 100 for both b = 200 and b = 201.
            szakaszVizszintes = new KétSzínesPont(new Point(0, b / 2), new Point(a, b / 2), Color.Red);
            szakaszFüggőleges = new KétSzínesPont(new Point(a / 2, 0), new Point(a / 2, b), Color.Red);
            // p2 holds width and height here, so the far corner is p1 + p2. With a = 300 and b =
            // 200, the rectangle spans 2..298 by 2..198, leaving a 2-pixel margin on each side.
            téglalap = new KétSzínesPont(new Point(2, 2), new Point(a - 4, b - 4), Color.Blue);
            // The same pattern with a wider margin: 5..295 by 4..196 for a = 300, b = 200.
            kör = new KétSzínesPont(new Point(5, 4), new Point(a - 10, b - 8), Color.Green);
        } // frmFo_Load vége



        /* A Form osztály Paint eseménye (bekövetkezik minden esetben első alkalommal 
         * amikor a Form megnyílik*, amikor  részben vagy egészében 
         * ha a Paint metódus meghívásra kerül a Form osztály egy objektumára. */
        private void frmFo_Paint(object sender, PaintEventArgs e)
        {
            // TESZT MESSAGEBOX
            MessageBox.Show("Paint esemény");

            /* Grafikus objektum létrehozása.
             * A Graphics típusú változó g metódusaival lehet rajzolni. */
            Graphics g = e.Graphics;


            // SZAKASZ RAJZOLÁSA
            /* Toll létrehozása, és a toll színének átadása.  A pen
             * változót lehet használni vonalrajzoláshoz, sokszögek kereteinek/szegélyének rajzolásához. */
            Pen tmpPen = new Pen(szakaszVizszintes.szín);

            // A szakasz rajzolása a grafikus objektum DrawLine() metódusával
            g.DrawLine(tmpPen, szakaszVizszintes.p1, szakaszVizszintes.p2);
            tmpPen.Dispose();

            tmpPen = new Pen(szakaszFüggőleges.szín);
            g.DrawLine(tmpPen, szakaszFüggőleges.p1, szakaszFüggőleges.p2);
            tmpPen.Dispose();


            // TÉGLALAP RAJZOLÁSA
            tmpPen = new Pen(téglalap.szín);
            // A téglalap rajzolása a grafikus objektum DrawRectangle() metódusával
            g.DrawRectangle(tmpPen, téglalap.p1.X, téglalap.p1.Y, téglalap.p2.X, téglalap.p2.Y);
            tmpPen.Dispose();


            // KÖR RAJZOLÁSA
            // Az ellipszis rajzolása a grafikus objektum DrawEllipse() metódusával.
            tmpPen = new Pen(kör.szín);
            // Like DrawRectangle, this reads p2 as the bounding box's width and height, not as a
            // second corner.
            g.DrawEllipse(tmpPen, kör.p1.X, kör.p1.Y, kör.p2.X, kör.p2.Y);
            tmpPen.Dispose();
        } // frmFo_Paint vége



        private void frmFo_Resize(object sender, EventArgs e)
        {
            // Recompute the four shapes from the new window size first, because Refresh repaints
            // at once and Paint would otherwise draw the old sizes.
            frmFo_Load(sender, e);
            this.Refresh();
        } // end of frmFo_Resize

    } // osztály frmFo vége
} // namespace WindowsFormsApp_Rajzolas1 vége
