/*
 * PointInteractive is an on-screen integer point with a circular catch zone. The setters for the
 * position and the radius keep the zone's bounding rectangle centred on the point. isCatched tests
 * whether a mouse position falls inside that circle, and paint draws its outline.
 */
using System;
using System.Drawing;

namespace DiscrIt
{
    class PointInteractive
    {
        private Pen _PenPoint = new Pen(Color.Gray , 1);
        private Point _pnt = new Point(0, 0);

        private double _catchDistance = 10.0;
        /// <summary>
        /// These values match the default 10 radius at (0,0); the rectangle is the circle's
        /// bounding box, twice the radius on each side.
        /// </summary>
        private Rectangle _rectCatchDistance = new Rectangle(-10, -10, 20, 20);

        public PointInteractive()
        {
        }

        public PointInteractive(int x,int y)
        {
            _pnt.X = x;
            _pnt.Y = y; 
            // The rectangle's top-left corner sits one radius up and left of the point, which
            // keeps the circle centred.
            _rectCatchDistance.X = x - (int)_catchDistance;
            _rectCatchDistance.Y = y - (int)_catchDistance;
        }

        public Color colPoint
        {
            get { return _PenPoint.Color; }
            set {_PenPoint.Color = value ;}
        }

        public double distance(Point pnt)
        {
            // This is the Euclidean distance, so for (0,0) to (3,4) it gives 5.
            return Math.Pow(Math.Pow(_pnt.X - pnt.X, 2) + Math.Pow(_pnt.Y - pnt.Y, 2), 0.5);
        }

        public int catchDistance
        {
            get { return (int)_catchDistance; }
            set
            {
                // Changing the radius resizes and recentres the rectangle; a radius of 5 at
                // (20,20) gives a 10×10 box at (15,15).
                _catchDistance = value; _rectCatchDistance.Height = ((int)_catchDistance) *2; _rectCatchDistance.Width = ((int)_catchDistance)*2;
                _rectCatchDistance.X = _pnt.X - (int)_catchDistance;
                _rectCatchDistance.Y = _pnt.Y - (int)_catchDistance;
            }
        }

        public bool isCatched(Point pnt)
        {
            // The comparison is strict, so a position exactly one radius away is not caught.
            if (distance(pnt) < _catchDistance)
            {
                return true;
            }
            return false;
        }

        public void paint(Graphics grp)
        {
            grp.DrawEllipse(_PenPoint, _rectCatchDistance);
        }

        public int X 
        { 
            get { return _pnt.X; }
            // Moving the point also moves the rectangle, so the drawn circle follows it.
            set { _pnt.X = value; _rectCatchDistance.X = value - (int)_catchDistance; }
        }

        public int Y
        {
            get { return _pnt.Y; }
            set { _pnt.Y = value; _rectCatchDistance.Y = value - (int)_catchDistance; }
        }

        public Point pnt
        {
            get { return _pnt; }
            set 
            { 
                _pnt = value;
                _rectCatchDistance.X = value.X - (int)_catchDistance;
                _rectCatchDistance.Y = value.Y - (int)_catchDistance;
            }
        }
    }
}
