using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Drawing.Imaging;
using System.IO;

namespace ScanPackHelper
{
    [Serializable()]
    public class SPKPointsFromBitmap
    {
        public string ImageFileName;
        
        //private fields
        private Bitmap bmp;     
        private bool invertColor;
        private float spacing;
        private float rotation;

        //Public fields
        public Bitmap Bmp { get { return bmp; } set {bmp = value; }}
        public bool InvertColor { get { return invertColor; } set { invertColor = value; } }
        public float Spacing { get { return spacing; } set { spacing = value; } }
        public float Rotation { get { return rotation; } set { rotation = value; } }

        public SPKPointsFromBitmap() 
        {
            InvertColor = false;
            Spacing = 1; //1 mm interval (1 pixel)
            Rotation = 0.0f;
        }

        public void SetBitmap(Bitmap bmp)
        {
            Bmp = bmp;
        }

        public void SetBitmap()
        {
            try {
                Bmp = (Bitmap)Image.FromFile(ImageFileName);
            } catch {
                Bmp = null;
            }
        }

        /// <summary>
        /// Needs Bmp set first; returns points in Spacing units, one per qualifying pixel, and
        /// writes halftone.bmp beside the assembly.
        /// </summary>
        public Point_3d_type[] ConvertBmp2Points()
        {
            List<Point_3d_type> ptList = new List<Point_3d_type>();
            Bitmap bmpTile = null, bmpIntermediate = null;
            try
            {
                //Load tiling bmp in plugin folder
                string bmp_file_name = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // tile.bmp must sit beside the assembly; if it is absent the catch returns null.
                bmp_file_name = Path.Combine(bmp_file_name, "tile.bmp");
                bmpTile = (Bitmap)Image.FromFile(bmp_file_name);

                //Save half-toned image for debugging purposes
                string out_file_name = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                out_file_name = Path.Combine(out_file_name, "halftone.bmp");

                //Tiling bitmap size
                int tileWidth = bmpTile.Width;
                int tileHeight = bmpTile.Height;

                //create an intermediate bitmap
                bmpIntermediate = new Bitmap(Bmp.Width, Bmp.Height);

                //For each "source" pixel, compare with tiling pixels
                //in the image
                for (int i = 0; i < Bmp.Height; i++)
                {
                    for (int j = 0; j < Bmp.Width; j++)
                    {
                        //source pixel
                        Color source_pix = Bmp.GetPixel(j, i);
                        float source_brightness = source_pix.GetBrightness();

                        //tiling pixel
                        Color tiling_pix = bmpTile.GetPixel(j % tileWidth, i % tileHeight);
                        float tiling_brightness = tiling_pix.GetBrightness();

                        //Storage purpose transfer bitmap
                        Color pix_black = Color.FromArgb(0, 0, 0);
                        Color pix_white = Color.FromArgb(255, 255, 255);
                        
                        //transfer binary image for storage purposes
                        if (source_brightness > tiling_brightness) bmpIntermediate.SetPixel(j, i, pix_white);
                        else bmpIntermediate.SetPixel(j, i, pix_black);

                        //check condition (if white, we draw scan pack point
                        //within ac able space) -> all black spaces (((not used for dark products)))
                        //or (if invert color is true), all white space of tiled image
                        if (!InvertColor)
                        {
                            if (source_brightness > tiling_brightness)
                            {
                                Point_3d_type p = new Point_3d_type();
                                // Integer division centres the grid on the image middle; with
                                // width 5 and Spacing 2, column 0 gives x = -4 and column 4 gives
                                // x = 4. Y is flipped so rows going down give decreasing y.
                                p.x = (j-Bmp.Width/2) * Spacing;
                                p.y = (Bmp.Height/2 - i) * Spacing;
                                if (Rotation != 0.0f) RotatePoint(Rotation, ref p);
                                ptList.Add(p);
                            }
                        }
                        else
                        {
                            // Strict comparison on both branches, so a pixel exactly equal to its
                            // tile pixel yields a point in neither mode.
                            if (source_brightness < tiling_brightness)
                            {
                                Point_3d_type p = new Point_3d_type();
                                p.x = (j - Bmp.Width / 2) * Spacing;
                                p.y = (Bmp.Height / 2 - i) * Spacing;
                                if (Rotation != 0.0f) RotatePoint(Rotation, ref p);
                                ptList.Add(p);
                            }
                        }
                    }
                }

                //Save and return; the debug image is optional, so a folder that can't be written
                //keeps the points.
                try
                {
                    bmpIntermediate.Save(out_file_name, ImageFormat.Bmp);
                }
                catch
                {
                }
                // Callers get null both when no pixel qualifies and when loading fails, so null
                // does not tell the two apart.
                if (ptList.Count == 0) return null;
                return ptList.ToArray();
            }
            catch
            {
                return null;
            }
            finally
            {
                bmpTile?.Dispose();
                bmpIntermediate?.Dispose();
            }
        }

        private void RotatePoint(float angle, ref Point_3d_type pt)
        {
            double angleR = angle * Math.PI / 180.0f;
            double sinA = Math.Sin(angleR);
            double cosA = Math.Cos(angleR);

            // Positive angle turns points clockwise; at 90 degrees (1,0) becomes (0,-1).
            double x = pt.x * cosA + pt.y * sinA;
            double y = -pt.x * sinA + pt.y * cosA;

            pt.x = (float)x;
            pt.y = (float)y;
        }
    }
}
