/*
 * PointD holds a two-coordinate point with double precision and prints it as text, using a
 * changeable number format and separator.
 */
namespace DiscrIt
{
    class PointD
    {
        double _x, _y;
        string _valueSeparator = ";";
        string _valFormat = "G4";

        public PointD()
        {
            _x = 0;
            _y = 0;
        }
        public PointD(double X,double Y)
        {
            _x = X;
            _y = Y;
        }

        public string valueSeparator
        {
            get { return _valueSeparator; }
            set { _valueSeparator = value; }
        }
        public string valFormat
        {
            get { return _valFormat; }
            set { _valFormat = value; }
        }

        public double X
        {
            get { return _x; }
            set { _x = value; }
        }
        public double Y
        {
            get { return _y; }
            set { _y = value; }
        }
        public override string ToString()
        {
            // Each coordinate is formatted with valFormat and the current culture, and a space
            // follows the separator, so with the defaults (1.23456, 2) prints "1.235; 2".
            return _x.ToString(_valFormat) + _valueSeparator + " " + _y.ToString(_valFormat); 
        }
     
    }
}
