/*
 * Lets the user digitize points on a picture. The image is fitted into the main view, and clicks
 * set an origin, an X-axis point, a Y-axis point and data points. These are mapped to real
 * coordinates by linear interpolation against real values given for the three reference points.
 * Every clicked position is stored as a fraction of the displayed picture rectangle, so it stays
 * valid when the view is resized. paintMain computes that rectangle and a scaled copy of the
 * image, which paintZoom then magnifies around the mouse and setPointFromMain uses to convert
 * clicks, so paintMain has to run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;

namespace DiscrIt
{
    class Graph
    {
        #region Members-Variables

        #region .. static declarations ..

        static Color _colStdCrossHair = Color.Gray;
        static Color _colStdCSys = Color.FromArgb(0, 128, 192);
        static Color _colStdPoints = Color.FromArgb(255, 128, 64);
        #endregion

        
        /// <summary>
        /// Flags combined from the reference point types that have been set; resetCsys clears them.
        /// </summary>
        PointType _axisState;

        /// <summary>
        /// Real-world coordinates assigned to the origin and the two axis points; pointConversion
        /// pairs them with the normalized positions below.
        /// </summary>
        PointD _pntRealOrigin = new PointD();
        PointD _pntRealXAxis = new PointD();
        PointD _pntRealYAxis = new PointD();
        /// <summary>
        /// Clicked positions of the reference points, as fractions of the displayed picture width
        /// and height.
        /// </summary>
        PointD _pntNormOrigin = new PointD();
        PointD _pntNormXAxis = new PointD();
        PointD _pntNormYAxis = new PointD();

        Color _colMainBG = Color.White;
        Color _colZoomBG = Color.White;

        bool _switchDrawMain = false;
        bool _switchDrawZoom = false;

        /// <summary>
        /// When true, the next drawImgMain refits the picture and rebuilds the scaled bitmap; it
        /// starts true so the first paint does this.
        /// </summary>
        bool _modified = true;

        int _pntLineLength = 3;

        /// <summary>
        /// Image scaled to _sizeMainPic; paintZoom crops from it, so its pixel coordinates are
        /// main-view coordinates minus _pntMainPic.
        /// </summary>
        Bitmap _bmpModified;

        /// <summary>
        /// Size of the main view from the most recent paintMain.
        /// </summary>
        Size _sizeMain;
        Point _pntMouse = new Point(0, 0);

        List<PointD> _lstPntNorm = new List<PointD>();

        Pen _penCSys = new Pen(_colStdCSys, 1);
        Pen _penCSysPoints = new Pen(_colStdCSys, 1);
        Pen _penCrossHair = new Pen(_colStdCrossHair, 1);
        Pen _penPoint = new Pen(_colStdPoints, 1);

        Image _imgFile;
        string _fileName = "";
        bool _logImgFile;
        /// <summary>
        /// Size and top-left offset of the picture as drawn inside the main view after aspect-ratio
        /// fitting.
        /// </summary>
        Size _sizeMainPic;
        Point _pntMainPic = new Point(0, 0);

        /// <summary>
        /// Zoom magnification: the zoom view shows a region 1/_factorZoomPic of its own size.
        /// </summary>
        int _factorZoomPic = 2;

        Point _pntImgFile = new Point(0, 0);

        string _txtInfo = "";

        /// <summary>
        /// .NET numeric format string applied to real coordinates; "G3" keeps three significant
        /// digits.
        /// </summary>
        string _txtNumFormat = "G3";
        #endregion

        #region Construktor

        public Graph()
        {
            _logImgFile = false;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Axis lines and reference-point markers share this color.
        /// </summary>
        public Color colCSys
        {
            get { return _penCSys.Color; }
            set 
            {
                _penCSys.Color = value;
                _penCSysPoints.Color = value;
            }
        }
        public Color colCrossHair
        {
            get { return _penCrossHair.Color;} 
            set { _penCrossHair.Color = value; }
        }
        public Color colPoints
        {
            get { return _penPoint.Color; }
            set { _penPoint.Color = value; }
        }

        public PointD pntRealOrigin
        {
            get { return _pntRealOrigin; }
            set { _pntRealOrigin = value; }
        }
        public PointD pntRealXAxis
        {
            get { return _pntRealXAxis; }
            set { _pntRealXAxis = value; }
        }
        public PointD pntRealYAxis
        {
            get { return _pntRealYAxis; }
            set { _pntRealYAxis = value; }
        }

        /// <summary>
        /// Call this after the main view is resized so the next paint refits the picture; a size
        /// change alone does not trigger a refit.
        /// </summary>
        public void modified()
        {
            _modified = true;
        }

        /// <summary>
        /// Values other than SMALL and BIG leave the sizes unchanged.
        /// </summary>
        public void changePointSize(PointSize pntSize)
        {
            switch (pntSize)
            {
                case PointSize.SMALL:
                    {
                        _pntLineLength = 3;
                        _penPoint.Width = 1;
                        _penCSysPoints.Width = 1;
                        break;
                    }
                case PointSize.BIG:
                    {
                        _pntLineLength = 5;
                        _penPoint.Width = 3;
                        _penCSysPoints.Width = 3;
                        break;
                    }
                default:
                    break;
            }
        }

        public bool switchDrawMain
        {
            get { return _switchDrawMain; }
            set { _switchDrawMain = value; }
        }
        public bool switchDrawZoom
        {
            get { return _switchDrawZoom; }
            set { _switchDrawZoom = value; }
        }

        public string txtInfo
        {
            get { return _txtInfo; }
            set { _txtInfo = value; }
        }

        /// <summary>
        /// A path that does not exist turns image display off but keeps the previous name. The old
        /// image is disposed before loading; if loading fails, display is turned off and a new
        /// exception naming the path is thrown.
        /// </summary>
        public string imgFileName
        {
            get { return _fileName; }
            set 
            {
                if (File.Exists(value))
                {
                    _fileName = value;
                    _logImgFile = true;

                    // free space (if an old image is available)
                    if (_imgFile != null)
                    {
                        _imgFile.Dispose();
                    }
                    try
                    {
                        _imgFile = Image.FromFile(_fileName);
                        _modified = true;
                    }
                    catch (Exception)
                    {
                        _logImgFile = false;
                        throw new Exception("Invalid image file \"" + _fileName + "\"");
                    }
                }
                else
                {
                    _logImgFile = false;
                }
            }
        }

        /// <summary>
        /// Takes over the given image: the image previously held is disposed, and this one will be
        /// disposed when it is replaced.
        /// </summary>
        public Image graph
        {
            set
            {
                if (_imgFile != null)
                {
                    _imgFile.Dispose();
                }
                
                _imgFile = value;
                _logImgFile = true;
                _modified = true;
            }
        }

        public Point pntMouse
        {
            get { return _pntMouse; }
            set { _pntMouse = value; }
        }

        /// <summary>
        /// Records the view size for drawImgMain and the crosshair before drawing; markers, axes
        /// and crosshair appear only when switchDrawMain is set.
        /// </summary>
        public void paintMain(Graphics grp, Size sizeGrp)
        {
            _sizeMain = sizeGrp;

            grp.Clear(_colMainBG);
            
            if (_logImgFile)
            {
                drawImgMain(grp);
            }

            if (_switchDrawMain)
            {
                drawPntMain(grp);
                drawCSys(grp);
                drawCrossHair(grp);
            }
        }

        /// <summary>
        /// The crop rectangle is centered on the mouse and shifted into bitmap coordinates, then
        /// stretched over the whole zoom view. With a 200×200 view and factor 2, a 100×100 region
        /// is drawn at double size.
        /// </summary>
        public void paintZoom(Graphics grp, Size sizeGrp)
        {
            int widthCrop = sizeGrp.Width / _factorZoomPic;
            int heightCrop = sizeGrp.Height / _factorZoomPic;
            
            Rectangle rectCrop = new Rectangle(_pntMouse.X - (widthCrop / 2) - _pntMainPic.X,
                                                _pntMouse.Y - (heightCrop/ 2) - _pntMainPic.Y,
                                                widthCrop,
                                                heightCrop);
            Rectangle rectZoom = new Rectangle(0, 0, sizeGrp.Width, sizeGrp.Height);
            
            grp.Clear(_colZoomBG);

            if (_switchDrawZoom)
            {
                grp.DrawImage(_bmpModified, rectZoom, rectCrop, GraphicsUnit.Pixel);
            }

            grp.DrawLine(_penCrossHair, 0, sizeGrp.Height / 2, sizeGrp.Width, sizeGrp.Height / 2);
            grp.DrawLine(_penCrossHair, sizeGrp.Width / 2, 0, sizeGrp.Width / 2, sizeGrp.Height);

            // The real-coordinate readout needs the axis state's numeric value to be at least 7.
            // The mouse position is normalized against the picture rectangle in the same way
            // setPointFromMain does it.
            if ((byte)_axisState >= 7)
            {
                PointD pntReal = pointConversion((double)(_pntMouse.X - _pntMainPic.X) / _sizeMainPic.Width,
                                          (double)(_pntMouse.Y - _pntMainPic.Y) / _sizeMainPic.Height);
                 pntReal.valFormat = _txtNumFormat;
                 grp.DrawString(pntReal.ToString(), SystemFonts.DefaultFont, Brushes.Black, new PointF(5, 5));
            }
        }

        public string numberFormat 
        {
            get { return _txtNumFormat; }
            set { _txtNumFormat = value; }
        }

        /// <summary>
        /// Converts every stored data point with the current reference points, so changing the real
        /// values or the axes changes all results.
        /// </summary>
        public List<PointD> getRealPointList()
        {
            List<PointD> lstPntReal = new List<PointD>();

            for (int n = 0; n < _lstPntNorm.Count; n++)
            {
                PointD pntCreal = pointConversion(_lstPntNorm.ElementAt(n).X,
                                                         _lstPntNorm.ElementAt(n).Y);
                pntCreal.valFormat = _txtNumFormat;
                lstPntReal.Add(pntCreal);
            }
            return lstPntReal;
        }
        #endregion

        #region Methods

        public void deletePointList()
        {
            _lstPntNorm.Clear();
        }

        /// <summary>
        /// Returns the number of points left; an empty list also gives 0.
        /// </summary>
        public int deleteLastPoint()
        {
            if (_lstPntNorm.Count > 0)
            {
                _lstPntNorm.RemoveAt(_lstPntNorm.Count - 1);
                return (_lstPntNorm.Count);
            }
            return 0;
        }

        /// <summary>
        /// Only the flags are cleared; stored reference positions and data points remain.
        /// </summary>
        public void resetCsys()
        {
            _axisState = PointType.NONE;
        }

        /// <summary>
        /// Clicks are stored relative to the fitted picture, using the rectangle from the last
        /// drawImgMain: with the picture at offset (0,100) and 800×400, a click at (400,300)
        /// becomes (0.5, 0.5). An X-axis point takes the origin's current Y and a Y-axis point the
        /// origin's current X, so the axes stay parallel to the picture edges; setting the origin
        /// afterwards does not move them.
        /// </summary>
        public void setPointFromMain(Point pntMouseCurrent, PointType pntType)
        {
            PointD pntNorm = new PointD((double)(pntMouseCurrent.X - _pntMainPic.X) / _sizeMainPic.Width,
                                        (double)(pntMouseCurrent.Y - _pntMainPic.Y) / _sizeMainPic.Height);
            switch (pntType)
            {
                case PointType.ORIGIN:
                    {
                        _pntNormOrigin = pntNorm;
                        _axisState |= PointType.ORIGIN;
                        break;
                    }
                case PointType.XAXIS:
                    {
                        _axisState |= PointType.XAXIS;
                        pntNorm.Y = _pntNormOrigin.Y;
                        _pntNormXAxis = pntNorm;
                        break;
                    }
                case PointType.YAXIS:
                    {
                        _axisState |= PointType.YAXIS;
                        pntNorm.X = _pntNormOrigin.X;
                        _pntNormYAxis = pntNorm;
                        break;
                    }
                case PointType.POINT:
                    {
                        _lstPntNorm.Add(pntNorm);
                        break;
                    }
                default:
                    break;
            }
        }
        #endregion

        #region Property

        public int zoomFactor
        {
            get { return _factorZoomPic; }
            set { _factorZoomPic = value; }
        }
        
        #endregion

        #region Helpers

        /// <summary>
        /// True only when the axis state's numeric value is exactly 7.
        /// </summary>
        bool _isCsysSet
        {
            get { return ((byte)_axisState == 7); }
        }

        /// <summary>
        /// Draws a 20-pixel square around the mouse and four lines that start 2 pixels from its
        /// center and run out to the view edges.
        /// </summary>
        private void drawCrossHair(Graphics grp)
        {
            int height = _sizeMain.Height;
            int width = _sizeMain.Width;
            int posX = _pntMouse.X;
            int posY = _pntMouse.Y;
            int spaceDistance = 2;
            int rectDistance = 10;

            //draw "around" the crosshairs
            grp.DrawLine(_penCrossHair, posX + rectDistance, posY + rectDistance, posX - rectDistance, posY + rectDistance);
            grp.DrawLine(_penCrossHair, posX - rectDistance, posY + rectDistance, posX - rectDistance, posY - rectDistance);
            grp.DrawLine(_penCrossHair, posX - rectDistance, posY - rectDistance, posX + rectDistance, posY - rectDistance);
            grp.DrawLine(_penCrossHair, posX + rectDistance, posY - rectDistance, posX + rectDistance, posY + rectDistance);
            //draw horizontal line
            grp.DrawLine(_penCrossHair, posX + spaceDistance, posY, width, posY);
            //draw vertical line (top)
            grp.DrawLine(_penCrossHair, posX, posY - spaceDistance, posX, 0);
            //draw horizontal line
            grp.DrawLine(_penCrossHair, posX - spaceDistance, posY, 0, posY);
            //draw vertical line (bottom)
            grp.DrawLine(_penCrossHair, posX, posY + spaceDistance, posX, height);
        }

        /// <summary>
        /// The axis lines run across the full view through the origin, not only over the picture.
        /// </summary>
        private void drawCSys(Graphics grp)
        {
            if (_axisState.HasFlag(PointType.ORIGIN))
            {
                grp.DrawLine(_penCSys, 0, (int)(_pntNormOrigin.Y * _sizeMainPic.Height) + _pntMainPic.Y,
                                       _sizeMain.Width, (int)(_pntNormOrigin.Y * _sizeMainPic.Height) + _pntMainPic.Y);

                grp.DrawLine(_penCSys, (int)(_pntNormOrigin.X * _sizeMainPic.Width) + _pntMainPic.X, 0,
                                        (int)(_pntNormOrigin.X * _sizeMainPic.Width) + _pntMainPic.X, _sizeMain.Height);
            }
        }

        /// <summary>
        /// Fits the picture inside the view while keeping its aspect ratio, with ratios taken as
        /// height over width. If the view is relatively taller, the picture takes the full width
        /// and is centered vertically; otherwise it takes the full height and is centered
        /// horizontally. Example: a view of 800×600 (0.75) and an image of 1000×500 (0.5) give
        /// 800×400 at offset (0,100).
        /// </summary>
        private void drawImgMain(Graphics grp)
        {
            if (_modified)
            {
                _modified = false;

                double ratioGrp = (double)_sizeMain.Height / _sizeMain.Width;
                double ratioPic = (double)_imgFile.Height / _imgFile.Width;

                if (ratioGrp >= ratioPic)
                {
                    _sizeMainPic.Width = _sizeMain.Width;
                    _sizeMainPic.Height = (int)(_sizeMain.Width * ratioPic);
                    _pntMainPic.X = 0;
                    _pntMainPic.Y = (_sizeMain.Height - _sizeMainPic.Height) / 2;
                }
                else
                {
                    _sizeMainPic.Width = (int)(_sizeMain.Height / ratioPic);
                    _sizeMainPic.Height = _sizeMain.Height;
                    _pntMainPic.X = (_sizeMain.Width - _sizeMainPic.Width) / 2;
                    _pntMainPic.Y = 0;
                }

                // The new bitmap is created before the old one is disposed, so _bmpModified never
                // refers to a disposed bitmap.
                Bitmap bmpOld = _bmpModified;
                _bmpModified = new Bitmap(_imgFile, _sizeMainPic);
                if (bmpOld != null)
                {
                    bmpOld.Dispose();
                }
            }
            grp.DrawImage(_bmpModified, _pntMainPic);
        }

        /// <summary>
        /// Draws an X-shaped marker with arms of lineLength pixels in each direction.
        /// </summary>
        private void drawCross(Graphics grp, Point location, int lineLength, Pen penPoint)
        {
            grp.DrawLine(penPoint, location.X - lineLength, location.Y + lineLength, 
                          location.X + lineLength, location.Y - lineLength);

            grp.DrawLine(penPoint, location.X - lineLength, location.Y - lineLength,
                          location.X + lineLength, location.Y + lineLength);
        }

        /// <summary>
        /// Reference points use the coordinate-system pen and data points use the point pen; each
        /// is converted back from a fraction to view pixels.
        /// </summary>
        private void drawPntMain(Graphics grp)
        {
            // using anti-aliasing
            grp.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Point pntGrp;
            pntGrp = new Point();

            if (_axisState.HasFlag(PointType.ORIGIN))
            {
                pntGrp.X = (int)(_pntNormOrigin.X * _sizeMainPic.Width) + _pntMainPic.X;
                pntGrp.Y = (int)(_pntNormOrigin.Y * _sizeMainPic.Height) + _pntMainPic.Y;

                drawCross(grp, pntGrp, _pntLineLength, _penCSysPoints);
            }
            if (_axisState.HasFlag(PointType.XAXIS))
            {
                pntGrp.X = (int)(_pntNormXAxis.X * _sizeMainPic.Width) + _pntMainPic.X;
                pntGrp.Y = (int)(_pntNormXAxis.Y * _sizeMainPic.Height) + _pntMainPic.Y;
                
                drawCross(grp, pntGrp, _pntLineLength, _penCSysPoints);
            }
            if (_axisState.HasFlag(PointType.YAXIS))
            {
                pntGrp.X = (int)(_pntNormYAxis.X * _sizeMainPic.Width) + _pntMainPic.X;
                pntGrp.Y = (int)(_pntNormYAxis.Y * _sizeMainPic.Height) + _pntMainPic.Y;

                drawCross(grp, pntGrp, _pntLineLength, _penCSysPoints);
            }
            for (int n = 0; n < _lstPntNorm.Count; n++)
            {
                pntGrp.X = (int)(_lstPntNorm.ElementAt(n).X * _sizeMainPic.Width) + _pntMainPic.X;
                pntGrp.Y = (int)(_lstPntNorm.ElementAt(n).Y * _sizeMainPic.Height) + _pntMainPic.Y;
                drawCross(grp, pntGrp, _pntLineLength, _penPoint);
            }
        }

        /// <summary>
        /// Maps a normalized point to real coordinates by linear interpolation on each axis: X uses
        /// only the origin and the X-axis point, Y only the origin and the Y-axis point. Example:
        /// an origin at 0.2 with real 0 and an X-axis point at 0.7 with real 10 map 0.45 to 0 +
        /// 10/0.5 × 0.25 = 5.
        /// </summary>
        private PointD pointConversion(double xp, double yp)
        {
            double xorigin = _pntRealOrigin.X;
            double xx = _pntRealXAxis.X;
            double pxx = _pntNormOrigin.X;
            double pxx_x = _pntNormXAxis.X;
            double yorigin = _pntRealOrigin.Y;
            double yy = _pntRealYAxis.Y;
            double pyy = _pntNormOrigin.Y;
            double pyy_y = _pntNormYAxis.Y;
            PointD Real = new PointD();

            Real.X = ((xx - xorigin) / (pxx_x - pxx) * (xp - pxx) + xorigin);
            Real.Y = ((yy - yorigin) / (pyy_y - pyy) * (yp - pyy) + yorigin);

            return Real;
        }
        #endregion
    }
}
