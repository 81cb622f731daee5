/*
 * Tests frmFo without showing it: the protected OnLoad and OnPaint are invoked through reflection,
 * and the private shape fields, each holding public p1, p2 and szín fields, are read the same way
 * by Mező. The tests check shape colours after load, points after a resize, and painted pixels in
 * a bitmap.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApp_Rajzolas1.Tests
{
    public class frmFoTests
    {
        /// <summary>
        /// Selects instance members that are not public, which covers both the private shape fields
        /// and the protected On... methods.
        /// </summary>
        const BindingFlags Privát = BindingFlags.Instance | BindingFlags.NonPublic;

        // A form egy alakzatának (KétSzínesPont) mezője: p1, p2 vagy szín.
        static object Mező(frmFo form, string alakzat, string mező)
        {
            object pont = typeof(frmFo).GetField(alakzat, Privát).GetValue(form);
            return pont.GetType().GetField(mező).GetValue(pont);
        }

        // A form egy védett eseménykiváltó metódusa (OnLoad, OnPaint), ahogy a Form maga hívja.
        static void Kivált(frmFo form, string metódus, EventArgs e)
        {
            // Invoke dispatches virtually, so an override in frmFo runs as if the form raised the
            // event itself.
            typeof(Form).GetMethod(metódus, Privát).Invoke(form, new object[] { e });
        }

        [Fact]
        public void Start_LoadKitöltiANégyAlakzatot()
        {
            using (var form = new frmFo())
            {
                Kivált(form, "OnLoad", EventArgs.Empty);

                Assert.Equal(Color.Red, Mező(form, "szakaszVizszintes", "szín"));
                Assert.Equal(Color.Red, Mező(form, "szakaszFüggőleges", "szín"));
                Assert.Equal(Color.Blue, Mező(form, "téglalap", "szín"));
                Assert.Equal(Color.Green, Mező(form, "kör", "szín"));
            }
        }

        [Fact]
        public void Átméretezés_ÚjraszámoljaAzAlakzatokat()
        {
            using (var form = new frmFo())
            {
                // Setting Size resizes the form even though it is never shown, and the expected
                // points below are those for that size.
                form.Size = new Size(318, 240); // a = 300, b = 200

                Assert.Equal(new Point(0, 100), Mező(form, "szakaszVizszintes", "p1"));
                Assert.Equal(new Point(300, 100), Mező(form, "szakaszVizszintes", "p2"));
                Assert.Equal(new Point(150, 0), Mező(form, "szakaszFüggőleges", "p1"));
                Assert.Equal(new Point(150, 200), Mező(form, "szakaszFüggőleges", "p2"));
                Assert.Equal(new Point(2, 2), Mező(form, "téglalap", "p1"));
                Assert.Equal(new Point(296, 196), Mező(form, "téglalap", "p2"));
                Assert.Equal(new Point(5, 4), Mező(form, "kör", "p1"));
                Assert.Equal(new Point(290, 192), Mező(form, "kör", "p2"));
            }
        }

        [Fact]
        public void Rajzolás_PirosKékZöldAlakzatokatRajzol()
        {
            using (var form = new frmFo())
            using (var kép = new Bitmap(320, 220))
            using (var g = Graphics.FromImage(kép))
            using (var időzítő = new Timer { Interval = 200 })
            {
                form.Size = new Size(318, 240);
                // A Paint eseményben megjelenő modális üzenetablak bezárása.
                időzítő.Tick += (s, e) =>
                {
                    // A WinForms Timer ticks through the message loop, which the modal dialog
                    // keeps pumping; closing the first form that is not the tested one ends it.
                    foreach (Form nyitott in Application.OpenForms)
                        if (nyitott != form) { nyitott.Close(); return; }
                };
                időzítő.Start();

                // The clip rectangle covers the whole bitmap, so everything frmFo paints lands in
                // kép.
                Kivált(form, "OnPaint", new PaintEventArgs(g, new Rectangle(0, 0, 320, 220)));

                // ARGB values are compared because Color equality also compares names, and
                // GetPixel returns unnamed colours.
                Assert.Equal(Color.Red.ToArgb(), kép.GetPixel(50, 100).ToArgb());   // vízszintes szakasz
                Assert.Equal(Color.Red.ToArgb(), kép.GetPixel(150, 50).ToArgb());   // függőleges szakasz
                Assert.Equal(Color.Blue.ToArgb(), kép.GetPixel(50, 2).ToArgb());    // téglalap felső éle
                Assert.Equal(Color.Green.ToArgb(), kép.GetPixel(150, 4).ToArgb());  // ellipszis teteje
            }
        }
    }
}
