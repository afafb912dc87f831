/*
 * Models one cubic Bezier curve with four control points that the user can grab and drag, and
 * samples the curve into a list of points. Control points are stored as fractions (0..1) of the
 * drawing area. paint scales them to pixels and writes them into the interactive points.
 * tryCatchPoint and pntCatched let a caller move one of those pixel points, and
 * InteractivePointsChanged converts all four back to fractions and resamples. Catching works on
 * pixel positions, so paint must run with the current size before a point is caught, and
 * InteractivePointsChanged must run with that same size after the point is moved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace DiscrIt
{
    class BezierCurve
    {
        #region Member-Variables

        Pen _PenBezier = new Pen(Color.Gray, 1);

        /// <summary>
        /// The default control points lie evenly on a horizontal line at 0.9 of the height, so the
        /// initial curve is a straight segment from x 0.1 to 0.9.
        /// </summary>
        PointD _pntNorm01 = new PointD(0.1000, 0.9000);
        PointD _pntNorm02 = new PointD(0.3666, 0.9000);
        PointD _pntNorm03 = new PointD(0.6333, 0.9000);
        PointD _pntNorm04 = new PointD(0.9000, 0.9000);
        
        /// <summary>
        /// Until tryCatchPoint succeeds this is a standalone point outside _lstPntI, so setting
        /// pntCatched before then moves none of the four control points.
        /// </summary>
        PointInteractive _pntCatched = new PointInteractive();

        PointInteractive _pntI01 = new PointInteractive();
        PointInteractive _pntI02 = new PointInteractive();
        PointInteractive _pntI03 = new PointInteractive();
        PointInteractive _pntI04 = new PointInteractive();
        /// <summary>
        /// Holds the four control points in curve order; tryCatchPoint, setCatchDistance and
        /// setPointIColor all work through it.
        /// </summary>
        List<PointInteractive> _lstPntI = new List<PointInteractive>();

        /// <summary>
        /// Number of samples taken along the curve; _lstPntNormGrp holds them as fractions of the
        /// area.
        /// </summary>
        int _numPntNormGrp = 10;
        List<PointD> _lstPntNormGrp = new List<PointD>();
        #endregion

        #region Constructors

        public BezierCurve()
        {
            _lstPntI.Add(_pntI01);
            _lstPntI.Add(_pntI02);
            _lstPntI.Add(_pntI03);
            _lstPntI.Add(_pntI04);

            // Field initializers have already set the default control points, so the samples
            // computed here follow that initial line.
            _lstPntNormGrp = calculatePointList(_numPntNormGrp);
        }

        public BezierCurve(int numberVisoPoints)
        {
            _lstPntI.Add(_pntI01);
            _lstPntI.Add(_pntI02);
            _lstPntI.Add(_pntI03);
            _lstPntI.Add(_pntI04);

            _numPntNormGrp = numberVisoPoints;
            _lstPntNormGrp = calculatePointList(_numPntNormGrp);
        }
        #endregion 

        #region Properties

        /// <summary>
        /// After a successful catch, this reads and writes the caught control point's pixel
        /// position, which is how dragging moves it.
        /// </summary>
        public Point pntCatched
        {
            get { return _pntCatched.pnt; }
            set { _pntCatched.pnt = value; }
        }
        /// <summary>
        /// Changing the color also recolors all four control point handles, so curve and handles
        /// stay matched.
        /// </summary>
        public Color colBezier
        {
            get { return _PenBezier.Color; }
            set
            {
                _PenBezier.Color = value;
                setPointIColor(value);
            }
        }

        /// <summary>
        /// Setting this resamples at once from the current normalized control points.
        /// </summary>
        public int visualizationPoints
        {
            get { return _numPntNormGrp; }
            set
            {
                _numPntNormGrp = value;
                _lstPntNormGrp.Clear();
                _lstPntNormGrp = calculatePointList(_numPntNormGrp);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Tests the four points in list order and keeps the first hit, so where points overlap the
        /// earlier one wins.
        /// </summary>
        public bool tryCatchPoint(Point pntMouse)
        {
            for (int i = 0; i < 4; i++)
            {
                if (_lstPntI.ElementAt(i).isCatched(pntMouse))
                {
                    _pntCatched = _lstPntI.ElementAt(i);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Converts each control point's pixel position back to a fraction of sizeGrp, then
        /// rebuilds the samples; in a 500 px wide area, a point at x 250 becomes 0.5.
        /// </summary>
        public void InteractivePointsChanged(Size sizeGrp)
        {
            _pntNorm01 = setGraphicPnt(_pntI01.pnt, sizeGrp);
            _pntNorm02 = setGraphicPnt(_pntI02.pnt, sizeGrp);
            _pntNorm03 = setGraphicPnt(_pntI03.pnt, sizeGrp);
            _pntNorm04 = setGraphicPnt(_pntI04.pnt, sizeGrp);

            _lstPntNormGrp.Clear();
            _lstPntNormGrp = calculatePointList(_numPntNormGrp);
        }

        public void paint(Graphics grp, Size sizeGrp)
        {
            // Pixel positions are refreshed from the normalized points on every paint, so after a
            // resize the handles move with the curve.
            _pntI01.pnt = getGraphicPnt(_pntNorm01, sizeGrp);
            _pntI01.paint(grp);

            _pntI02.pnt = getGraphicPnt(_pntNorm02, sizeGrp);
            _pntI02.paint(grp);

            _pntI03.pnt = getGraphicPnt(_pntNorm03, sizeGrp);
            _pntI03.paint(grp);

            _pntI04.pnt = getGraphicPnt(_pntNorm04, sizeGrp);
            _pntI04.paint(grp);

            // Draws the control polygon linking the handles, then the curve itself, then a cross
            // at each sample.
            grp.DrawLine(_PenBezier, _pntI01.pnt, _pntI02.pnt);
            grp.DrawLine(_PenBezier, _pntI02.pnt, _pntI03.pnt);
            grp.DrawLine(_PenBezier, _pntI03.pnt, _pntI04.pnt);

            grp.DrawBezier(_PenBezier, _pntI01.pnt, _pntI02.pnt, _pntI03.pnt, _pntI04.pnt);

            drawLstPntGrp(grp, sizeGrp, _PenBezier);
        }

        public List<Point> getVisualizationPoints(Size sizeGrp)
        {
            List<Point> lstpntGrp = new List<Point>();
            foreach (PointD item in _lstPntNormGrp)
            {
                Point pntGrp = getGraphicPnt(item, sizeGrp);
                lstpntGrp.Add(pntGrp);
            }
            return lstpntGrp;
        }

        /// <summary>
        /// Evaluates the cubic Bezier in expanded polynomial form; a t outside 0..1 yields (0,0).
        /// At t 0 the terms reduce to the first point, and at t 1 the coefficients sum to the
        /// fourth. With the default points, t 0.5 gives x ≈ 0.5 and y 0.9.
        /// </summary>
        public PointD getPointAt(double t)
        {
            PointD pnt = new PointD(0, 0);

            if ((t < 0) || (t > 1.0))
            {
                return pnt;
            }

            pnt.X = (-_pntNorm01.X + 3 * _pntNorm02.X - 3 * _pntNorm03.X + _pntNorm04.X) * Math.Pow(t, 3)
                  + (3 * _pntNorm01.X - 6 * _pntNorm02.X + 3 * _pntNorm03.X) * Math.Pow(t, 2)
                  + (-3 * _pntNorm01.X + 3 * _pntNorm02.X) * t
                  + (_pntNorm01.X);

            pnt.Y = (-_pntNorm01.Y + 3 * _pntNorm02.Y - 3 * _pntNorm03.Y + _pntNorm04.Y) * Math.Pow(t, 3)
                  + (3 * _pntNorm01.Y - 6 * _pntNorm02.Y + 3 * _pntNorm03.Y) * Math.Pow(t, 2)
                  + (-3 * _pntNorm01.Y + 3 * _pntNorm02.Y) * t
                  + (_pntNorm01.Y);

            return pnt;
        }

        public void setCatchDistance(int distance)
        {
            foreach(PointInteractive item in _lstPntI)
            {
                item.catchDistance = distance;
            }
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Samples t evenly including both ends: 10 points give a step of 1/9 and t values 0, 1/9,
        /// …, 1. A count of zero or less returns an empty list.
        /// </summary>
        private List<PointD> calculatePointList(int numberOfPoints)
        {
            List<PointD> lstPntNorm = new List<PointD>();

            double delta_t = 1.0 / (numberOfPoints - 1.0);

            for (int i = 0; i < numberOfPoints; i++)
            {
                lstPntNorm.Add(getPointAt(delta_t * i));
            }

            return lstPntNorm;
        }

        private void drawCross(Graphics grp, Point location, int lineLength, Pen penPoint)
        {
            grp.DrawLine(penPoint, location.X - lineLength, location.Y + lineLength,
                          location.X + lineLength, location.Y - lineLength);

            grp.DrawLine(penPoint, location.X - lineLength, location.Y - lineLength,
                          location.X + lineLength, location.Y + lineLength);
        }

        private void drawLstPntGrp(Graphics grp, Size sizeGrp, Pen penPoint)
        {
            foreach (PointD item in _lstPntNormGrp)
            {
                Point pntGrp = getGraphicPnt(item, sizeGrp);
                drawCross(grp, pntGrp, 3, penPoint);
            }
        }

        /// <summary>
        /// Scales a fraction to pixels, truncating toward zero: 0.3666 × 500 gives 183.
        /// </summary>
        private Point getGraphicPnt(PointD pntNorm, Size sizeGrp)
        {
            Point pnt = new Point((int)(pntNorm.X * sizeGrp.Width),
                                    (int)(pntNorm.Y * sizeGrp.Height));
            return pnt;
        }

        /// <summary>
        /// Inverse of getGraphicPnt; it divides as doubles so the fractional part is kept.
        /// </summary>
        private PointD setGraphicPnt(Point pntGraphic, Size sizeGrp)
        {
            PointD pnt = new PointD((double)pntGraphic.X / sizeGrp.Width,
                                    (double)pntGraphic.Y / sizeGrp.Height);
            return pnt;
        }

        private void setPointIColor(Color colPoint)
        {
            foreach (PointInteractive item in _lstPntI)
            {
                item.colPoint = colPoint;
            }
        }
        #endregion
    }
}
