/*
 * Tests drawing on the display after the constructor has connected m_TG09: text written at a
 * position or at the cursor, CLS, display attribute, overlay and font, and overlay objects placed,
 * clamped, hidden and shown again. Expected rows come from the port's Screen, 19 rows of 34
 * columns with the settings line at index 19.
 */
using System;
using Xunit;
using TG09 = BRARANO.WinCanTG09.WinCanTG09;

namespace WinCanTG09.Tests
{
    public class clsScreenTests : clsTG09TestBase
    {
        /// <summary>
        /// Every test starts connected, so each call below goes to the TG-09 at once.
        /// </summary>
        public clsScreenTests()
        {
            m_TG09.Init(PORT, false);
        }

        //--------------------------------------------------
        // J6: text on the screen; objects on the written row are redrawn

        [Fact]
        public void WriteTextXY_DrawsText_RedrawsObjectsOnThatRow_CLSKeepsObjects()
        {
            m_TG09.ObjectSetPreText(TG09.BRARANOObjects.ObjPhotoNo, "P");
            m_TG09.ObjectSetVisible(TG09.BRARANOObjects.ObjPhotoNo, true);

            // GoToXY then WriteText put ! at column 10 of row 2; Grüße fills columns 3 to 7,
            // leaving 8 and 9 blank.
            m_TG09.WriteTextXY(3, 2, "Grüße");
            m_TG09.GoToXY(10, 2);
            m_TG09.WriteText("!");
            m_TG09.WriteTextXY(0, 10, "xxxxxxxx");
            string[] Screen = m_Port.Screen;
            Assert.Equal("   Grüße  !", Screen[2].TrimEnd());
            // The PhotoNo object, P and its value 0, is drawn again over the text on row 10, so
            // only six x remain.
            Assert.Equal("P0xxxxxx", Screen[10].TrimEnd());

            m_TG09.CLS();
            Screen = m_Port.Screen;
            Assert.Equal("", Screen[2].Trim());
            // CLS removes the written text, and the visible object is drawn again.
            Assert.Equal("P0", Screen[10].TrimEnd());

            // With UTF-8 coding off, the test expects the ü not to come back as ü on the screen.
            m_TG09.UseUTF8Coding = false;
            m_TG09.WriteTextXY(0, 3, "ü");
            Assert.NotEqual('ü', m_Port.Screen[3][0]);
        }

        //--------------------------------------------------
        // J7: display settings

        [Fact]
        public void DisplaySettings_SendAttributeOverlayFont_IgnoreFontOutOfRange()
        {
            m_TG09.DisplaySetAttribute(TG09.ScreenAttibutes.BlackWhite);
            m_TG09.SetOverlayVisible(false);
            m_TG09.SelectFont(3);
            m_TG09.SelectFont(9);
            m_TG09.SelectFont(-1);

            // Fonts 9 and -1 are ignored, so font 3 stays; attribute and overlay follow the two
            // calls above.
            Assert.Equal("attribute 74 overlay 0 font 3", m_Port.Screen[19]);
            Assert.Equal(TG09.ScreenAttibutes.BlackWhite, m_TG09.DisplayGetAttribute());
            Assert.False(m_TG09.GetOverlayVisible());
            // The test expects White to follow BlackHalftone and BlackWhite to follow WhiteBlack.
            Assert.Equal(TG09.ScreenAttibutes.White, m_TG09.GetNextAttibute(TG09.ScreenAttibutes.BlackHalftone));
            Assert.Equal(TG09.ScreenAttibutes.BlackWhite, m_TG09.GetNextAttibute(TG09.ScreenAttibutes.WhiteBlack));
            Assert.Equal((34, 19), (m_TG09.ScreenWidth, m_TG09.ScreenHeight));
        }

        //--------------------------------------------------
        // J8: overlay objects drawn, moved within the screen, hidden and restored

        [Fact]
        public void Objects_DrawnMovedOntoTheScreen_HiddenAndRestored()
        {
            int iX, iY;
            m_TG09.ObjectSetPreText(TG09.BRARANOObjects.ObjPhotoNo, "Photo ");
            m_TG09.ObjectSetPostText(TG09.BRARANOObjects.ObjPhotoNo, ".");
            m_TG09.ObjectSetVisible(TG09.BRARANOObjects.ObjPhotoNo, true);
            m_TG09.ObjectAllSetAttribute(TG09.ScreenAttibutes.BlackHalftone);
            Assert.Equal("Photo 0.", m_Port.Screen[10].TrimEnd());

            m_TG09.ObjectSetPos(TG09.BRARANOObjects.ObjPhotoNo, 40, 30);
            m_TG09.ObjectGetPos(TG09.BRARANOObjects.ObjPhotoNo, out iX, out iY);
            // Clamped so the whole text fits: 34 columns minus the 8 characters of "Photo 0." give
            // X 26, and 19 rows give Y 18.
            Assert.Equal((26, 18), (iX, iY));
            Assert.Equal(26, m_TG09.ObjectGetMaxXPos(TG09.BRARANOObjects.ObjPhotoNo));
            string[] Screen = m_Port.Screen;
            // Moving the object also blanks it at its old place on row 10.
            Assert.Equal("", Screen[10].Trim());
            Assert.Equal(new string(' ', 26) + "Photo 0.", Screen[18]);

            m_TG09.ObjectHideAll(true);
            Assert.Equal("", m_Port.Screen[18].Trim());
            // Hiding all clears the objects from the screen but keeps each one's own visible flag,
            // which ObjectHideAll(false) uses to draw them again.
            Assert.True(m_TG09.ObjectGetVisible(TG09.BRARANOObjects.ObjPhotoNo));

            m_TG09.ObjectHideAll(false);
            Assert.EndsWith("Photo 0.", m_Port.Screen[18]);

            m_TG09.ObjectSetVisible(TG09.BRARANOObjects.ObjPhotoNo, false);
            Assert.Equal("", m_Port.Screen[18].Trim());
            Assert.False(m_TG09.ObjectGetVisible(TG09.BRARANOObjects.ObjPhotoNo));
        }
    }
}
