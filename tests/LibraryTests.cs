/*
 * Tests the configuration library directly against throwaway folders: copying the XML
 * configuration set, keeping non-ASCII text through ToXElement, loading and saving one stage's
 * parameters, turning a bitmap into scan points, and reading a calibration field of view. Each
 * test takes fresh folders from TempFolder, so no test sees another's files. Before building a
 * StageConfigModel, the model test points the static
 * XmlConfigHelper.PathToUserXMLConfigurationFolder at its folder, because the model's file is
 * looked for there.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ScanPackHelper;
using StageHelperClasses;
using StageModels;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Hands out a new empty folder under the temp path's scu-tests subfolder on every call;
    /// nothing here deletes them afterwards.
    /// </summary>
    public static class TempFolder
    {
        public static string Create()
        {
            // The "N" format gives 32 hex digits with no hyphens, so every call yields a separate
            // folder even across parallel runs.
            string path = Path.Combine(Path.GetTempPath(), "scu-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }
    }

    public class XmlConfigHelperTests
    {
        [Fact]
        public void CopyXmlConfiguration_CopiesTheListedFilesThatExistAndCountsAllSix()
        {
            string source = TempFolder.Create();
            string destination = TempFolder.Create();
            foreach (string name in new[] { "StageParamsA.xml", "StageParamsB.xml", "StageTransform.xml", "CoordinationParams.xml", "Other.xml" })
                File.WriteAllText(Path.Combine(source, name), "<Data />");

            int total;
            int copied = XmlConfigHelper.CopyXmlConfiguration(source, destination, out total, false);

            // Of the five files written, four have names the helper copies and Other.xml is
            // skipped; total is 6 because it counts every name looked for, including
            // StageParamsC.xml and StageParamsR.xml, which are absent here.
            Assert.Equal(4, copied);
            Assert.Equal(6, total);
            // Names are sorted ordinally so the check does not depend on the order the file system
            // lists them in.
            Assert.Equal(new[] { "CoordinationParams.xml", "StageParamsA.xml", "StageParamsB.xml", "StageTransform.xml" },
                Directory.GetFiles(destination).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
        }

        [Fact]
        public void ToXElement_KeepsNonAsciiText()
        {
            Assert.Equal("Zähler µm", XmlConfigHelper.ToXElement<string>("Zähler µm").Value);
        }
    }

    public class StageConfigModelTests
    {
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void MissingOrEmptyFile_WritesDefaultsAndASavedChangeSurvivesAReload(bool emptyFileFirst)
        {
            string folder = TempFolder.Create();
            // Static setting shared by every model, so it has to be set before the model below is
            // constructed.
            XmlConfigHelper.PathToUserXMLConfigurationFolder = folder;
            string file = Path.Combine(folder, "StageParamsA.xml");
            if (emptyFileFirst)
                File.WriteAllText(file, string.Empty);

            var model = new StageConfigModel("A", StageAxisId.STAGE_A, StageType.LINEAR_X);
            model.XmlFileToModelData();

            Assert.True(new FileInfo(file).Length > 0);
            Assert.Equal(3u, model.StageParams.Config);
            Assert.Equal(1f, model.StageParams.PulseWidthUsec);
            // Loading the defaults must not leave the model marked as changed.
            Assert.False(model.DataDirty);

            // The edit goes into the XML element, not into StageParams; saving and reloading must
            // carry it into the reloaded StageParams.VelocityMax.
            model.xelStageParams.Element("VelocityMax").Value = "1234.5";
            model.ModelDataToXmlFile();

            var reloaded = new StageConfigModel("A", StageAxisId.STAGE_A, StageType.LINEAR_X);
            reloaded.XmlFileToModelData();
            Assert.Equal(1234.5f, reloaded.StageParams.VelocityMax);
            // The untouched default Config survives the save, so saving one edit does not reset
            // the other fields.
            Assert.Equal(3u, reloaded.StageParams.Config);
        }
    }

    public class SPKPointsFromBitmapTests
    {
        [Fact]
        public void ConvertBmp2Points_CentresScalesAndRotatesTheBrightPixels()
        {
            // A 5 by 3 image, all black except two white corners at (0,0) and (4,2).
            var bmp = new Bitmap(5, 3);
            for (int x = 0; x < 5; x++)
                for (int y = 0; y < 3; y++)
                    bmp.SetPixel(x, y, Color.Black);
            bmp.SetPixel(0, 0, Color.White);
            bmp.SetPixel(4, 2, Color.White);
            var converter = new SPKPointsFromBitmap { Spacing = 2 };
            converter.SetBitmap(bmp);

            Point_3d_type[] points = converter.ConvertBmp2Points();
            Assert.NotNull(points);
            // Points are centred on the image middle (2,1), scaled by Spacing and flipped in y:
            // (0,0) gives ((0-2)*2, -(0-1)*2) = (-4, 2), and (4,2) gives (4, -2).
            Assert.Equal(new[] { (-4f, 2f), (4f, -2f) }, points.Select(p => (p.x, p.y)));

            converter.Rotation = 90;
            points = converter.ConvertBmp2Points();
            // The expected points match (x, y) turning into (y, -x): (-4, 2) becomes (2, 4).
            // Rounding to four places absorbs the tiny error of cos 90°.
            Assert.Equal(new[] { (2f, 4f), (-2f, -4f) }, points.Select(p => ((float)Math.Round(p.x, 4), (float)Math.Round(p.y, 4))));

            converter.InvertColor = true;
            // With inverted colour the 13 black pixels (15 minus the 2 white ones) become the
            // points.
            Assert.Equal(13, converter.ConvertBmp2Points().Length);

            // A folder where the debug image can't be written still gives the points.
            string halftone = Path.Combine(Path.GetDirectoryName(typeof(SPKPointsFromBitmap).Assembly.Location), "halftone.bmp");
            // A directory with the debug image's file name makes writing that image fail;
            // File.Delete does nothing if no such file exists.
            File.Delete(halftone);
            Directory.CreateDirectory(halftone);
            try
            {
                Assert.Equal(13, converter.ConvertBmp2Points()?.Length);
            }
            finally
            {
                // Removed again so later runs can write the image there.
                Directory.Delete(halftone);
            }
        }
    }

    public class FieldOfViewTests
    {
        [Fact]
        public void FieldOfView_ParsesMillimetresIntoMetresAndMissingValuesIntoNaN()
        {
            var field = new FieldOfView(XElement.Parse("<Field><Start><x>-2500</x><y>100</y><z>0</z></Start><End><x>2500</x><y>bad</y></End></Field>"));

            // Values are given in millimetres and read as metres: -2500 gives -2.5 and 100 gives
            // 0.1.
            Assert.Equal(-2.5, field.Start.X);
            Assert.Equal(0.1, field.Start.Y);
            Assert.Equal(2.5, field.End.X);
            // The non-numeric y and the missing z both come back as NaN instead of throwing.
            Assert.True(double.IsNaN(field.End.Y));
            Assert.True(double.IsNaN(field.End.Z));
        }

        [Fact]
        public void TestsSerializingDeserializingStruct_LoadsFromTheFolderItWasGiven()
        {
            string folder = TempFolder.Create();
            File.WriteAllText(Path.Combine(folder, "Calibration_1.xml"), "<Calibration><Field /></Calibration>");

            // The file name is resolved against the folder passed to the constructor.
            XElement loaded = new TestsSerializingDeserializingStruct(folder).Load("Calibration_1.xml");

            Assert.Equal("Calibration", loaded.Name.LocalName);
        }
    }
}
