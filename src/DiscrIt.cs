/*
 * Loads an image, lets the user place a coordinate system on it (origin, X-axis point, Y-axis
 * point) with real-world reference values, then collects data points that the list box shows as
 * scaled values and that can be saved as CSV text. Points come from mouse clicks, from arrow keys
 * plus Enter, or from sampling a draggable Bezier curve. All image, point and style state sits in
 * the shared _graph and _crvBezier objects. Handlers change that state, reassign
 * lstBoxData.DataSource to refresh the table, and call Invalidate so the Paint handlers redraw
 * through paintMain, paintZoom and the curve's paint. The radio buttons unlock in order: origin,
 * then X axis, then Y axis, then point and Bezier.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;


namespace DiscrIt
{
    public partial class DiscrIt : Form
    {
        //number separator
        private string _txtDecSep = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
        //help field for text field handling
        private string _txtBoxEntry = "";

        /// <summary>
        /// Shared drawing model: the loaded image, mouse position, picked pixel points, real
        /// reference values, colours and number format. Most handlers below read or write it, and
        /// both Paint handlers draw from it.
        /// </summary>
        private Graph _graph = new Graph();

        //init first bezier curve
        BezierCurve _crvBezier = new BezierCurve();

        //help fields for resizing routine
        private int _windowHeightStart;
        /// <summary>
        /// Together with the other start fields, recorded once at the end of the constructor;
        /// discrit_Resize adds the window's growth since then to these values.
        /// </summary>
        private int _windowWidthStart;
        private int _picBoxTotalHeightStart;
        private int _picBoxTotalWidthStart;
        private int _lstBoxDataHeightStart;
        private int _lstBoxDataPosYStart;
        private int _lstBoxDataPosXStart;

        //moving points along Bezier
        private bool _switchPntMove;

        //constructor
        public DiscrIt()
        {
            // Must run first, because every control touched below is created inside
            // InitializeComponent.
            InitializeComponent();
           
            //standard text in txtBox-fields
            _txtBoxEntry = "0" + _txtDecSep + "0";
            txtBoxOriginX.Text = _txtBoxEntry;
            txtBoxOriginY.Text = _txtBoxEntry;
            txtBoxXAxis.Text = _txtBoxEntry;
            txtBoxYAxis.Text = _txtBoxEntry;

            //load initial picture
                       
            System.Reflection.Assembly thisAssembly = this.GetType().Assembly;

            // Only MissingManifestResourceException is handled here. A resource set that exists
            // but lacks "StartScreen" makes GetObject return null, so _graph.graph ends up null
            // without any message.
            try
            {
            ResourceManager rm = new ResourceManager("DiscrIt.Resources.Images",thisAssembly);
            _graph.graph = (Bitmap)rm.GetObject("StartScreen");

            }
            catch (System.Resources.MissingManifestResourceException Ex)
            {
            MessageBox.Show("Rescoure Error: " + Ex.Message, 
                Application.ProductName, 
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            
            }

            


            //define first view
            _graph.pntMouse = new Point(picBoxTotal.Size.Width / 2, picBoxTotal.Size.Height / 2);
            // The mouse point starts at the centre of the picture box by integer division, e.g.
            // 541x284 gives (270,142). This direct draw is not kept; later Paint events redraw
            // everything.
            using (Graphics grpStart = picBoxTotal.CreateGraphics())
            {
                _graph.paintMain(grpStart, picBoxTotal.Size);
            }

            // The colour swatches mirror the model's default colours, so each colour dialog opens
            // on the colour currently in use.
            colBoxCSys.BackColor = _graph.colCSys;
            colBoxCrosshair.BackColor = _graph.colCrossHair;
            colBoxPoints.BackColor = _graph.colPoints;
            colBoxBezier.BackColor = _crvBezier.colBezier;

            //save initial window measurements for resizing
            _windowHeightStart = this.Height;
            // Taken after InitializeComponent and the start image, so later resizes are measured
            // against the designed layout.
            _windowWidthStart = this.Width;
            _picBoxTotalHeightStart = picBoxTotal.Height;
            _picBoxTotalWidthStart = picBoxTotal.Width;
            _lstBoxDataHeightStart = lstBoxData.Height;
            _lstBoxDataPosYStart = lstBoxData.Top;
            _lstBoxDataPosXStart = lstBoxData.Left;

            // Items are added in this order so index 1 is "Small", matching the designer text;
            // domPntSize_SelectedItemChanged then compares against that exact string.
            domPntSize.Items.Add("Big");
            domPntSize.Items.Add("Small");
            domPntSize.SelectedIndex = 1;

            // Copies the spinner's starting count (default 10, minimum 2) so the curve samples
            // match what the spinner shows before any change.
            _crvBezier.visualizationPoints = (int)numBezierPts.Value;
            _crvBezier.setCatchDistance(5);

        }

        /// <summary>
        /// Grows the main picture and the list box by the window's change in size. For example,
        /// widening by 100 and heightening by 50 gives picBoxTotal 641x334, a list box 220 high,
        /// and list box Left 660. The list box has no anchors, so its position is set here
        /// explicitly.
        /// </summary>
        private void discrit_Resize(object sender, EventArgs e)
        {
            //autoscaling in InitializeComponent resizes before the start sizes are saved
            if (_windowHeightStart == 0) return;
            //calculate difference between startup window size and current size
            int heightDiff = this.Height - _windowHeightStart;
            int widthDiff = this.Width - _windowWidthStart;
            //set new dimensions for Picture Boxes and List Box
            picBoxTotal.Height = _picBoxTotalHeightStart + heightDiff;
            picBoxTotal.Width = _picBoxTotalWidthStart + widthDiff;
            lstBoxData.Height = _lstBoxDataHeightStart + heightDiff;
            //list box is right to image portion - stationary
            lstBoxData.Top = _lstBoxDataPosYStart;
            lstBoxData.Left = _lstBoxDataPosXStart + widthDiff;

            _graph.modified();

        }


        /// <summary>
        /// Cancelling the dialog does nothing. If assigning imgFileName throws, the error is shown
        /// and the draw switches stay as they were; the repaint and status text run in either case.
        /// The switches are only turned on the first time.
        /// </summary>
        private void cmdLoadImage_Click(object sender, EventArgs e)
        {

            if (dlgLoadImage.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    _graph.imgFileName = dlgLoadImage.FileName;
                    if (!_graph.switchDrawMain){
                        _graph.switchDrawMain = true;
                        _graph.switchDrawZoom = true;
                    }

                }
                catch(Exception error)
                {
                    MessageBox.Show(error.Message, "Error");
                }
                picBoxTotal.Invalidate();
                //update information
                lblStatus.Text = "Define points by clicking the left mouse button on the image. Or use the arrow keys and press enter.";
            }
        }

        private void cmdQuit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Restarts the setup chain: later stages are locked again and must be picked anew after
        /// _graph.resetCsys(). The origin text boxes stay enabled.
        /// </summary>
        private void radButOrigin_Click(object sender, EventArgs e)
        {
            //block input and reset cSys
            radButXAxis.Enabled = false;
            radButYAxis.Enabled = false;
            radButPoint.Enabled = false;
            radButBezier.Enabled = false;
            cmdAddBezierPts.Enabled = false;

            txtBoxXAxis.Enabled = false;
            txtBoxYAxis.Enabled = false;

            _graph.resetCsys();
                
            //update view
            picBoxTotal.Invalidate();
        }

        private void radButOrigin_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void radButXAxis_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void radButYAxis_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// CheckedChanged also fires when the button is unchecked, so this text is set on either
        /// change.
        /// </summary>
        private void radButPoint_CheckedChanged(object sender, EventArgs e)
        {
            //update information
            lblStatus.Text = "The points are scaled according to the reference values and can be saved as text files.";
        }

        /// <summary>
        /// With the Bezier button checked, no branch in setPointFromMain matches, so a click that
        /// ends a drag only repaints.
        /// </summary>
        private void picBoxTotal_MouseClick(object sender, MouseEventArgs e)
        {

            setPointFromMain(e.Location);

        }

        /// <summary>
        /// Dragging starts only in Bezier mode and only when tryCatchPoint accepts the press
        /// position; MouseMove then moves the caught point until MouseUp clears the flag.
        /// </summary>
        private void picBoxTotal_MouseDown(object sender, MouseEventArgs e)
        {
            //if one point of the bezier curve can be dragged along, set first point catcher

            if (radButBezier.Checked && _crvBezier.tryCatchPoint(e.Location))
            {

                    _switchPntMove = true;
                    

            }

        }

        private void picBoxTotal_MouseUp(object sender, MouseEventArgs e)
        {
            if (_switchPntMove)
            {
                _switchPntMove = false;

            }

        }

        /// <summary>
        /// The checked radio button picks the PointType for the pixel position. Each setup stage
        /// enables the next radio button and its reference text box. The Y-axis stage also unlocks
        /// point picking and the Bezier tools. With none of these checked, as in Bezier mode, only
        /// the repaint happens.
        /// </summary>
        private void setPointFromMain(Point pntPos){


            //Checked routine, which point should be set
            if (radButOrigin.Checked)
            {

                _graph.setPointFromMain(pntPos, PointType.ORIGIN);

                //following input allowed
                txtBoxOriginX.Enabled = true;
                txtBoxOriginY.Enabled = true;

                //following button selectable
                radButXAxis.Enabled = true;

            }
            else if (radButXAxis.Checked)
            {

                _graph.setPointFromMain(pntPos, PointType.XAXIS);

                //following input allowed
                txtBoxXAxis.Enabled = true;

                //following button selectable
                radButYAxis.Enabled = true;

            }
            else if (radButYAxis.Checked)
            {

                _graph.setPointFromMain(pntPos, PointType.YAXIS);

                //following input allowed
                txtBoxYAxis.Enabled = true;

                //following button selectable
                radButPoint.Enabled = true;

                cmdAddBezierPts.Enabled = true;
                radButBezier.Enabled = true;
            }
            else if (radButPoint.Checked)
            {

                _graph.setPointFromMain(pntPos, PointType.POINT);

                //update table
                lstBoxData.DataSource = _graph.getRealPointList();

                // The table buttons unlock only after a real point exists. The list refresh above
                // works by reassigning DataSource to a fresh list.
                cmdSaveTable.Enabled = true;
                cmdClearTable.Enabled = true;
                cmdClearLast.Enabled = true;

            }

            //update
            picBoxTotal.Invalidate();
        }

        /// <summary>
        /// While a curve point is held, it follows the cursor and the curve is recomputed for the
        /// current picture size. The mouse position is always stored for the crosshair and zoom
        /// view, and both boxes repaint on every move.
        /// </summary>
        private void picBoxTotal_MouseMove(object sender, MouseEventArgs e)
        {

            //update images
            if (_switchPntMove)
            {
                _crvBezier.pntCatched = e.Location;
                _crvBezier.InteractivePointsChanged(picBoxTotal.Size);
            }
            
            _graph.pntMouse = e.Location;
            picBoxTotal.Invalidate();
            picBoxZoom.Invalidate();
    
        }

        /// <summary>
        /// Samples the curve at the count set by numBezierPts, in picBoxTotal pixel coordinates.
        /// Each sample is added as an ordinary point, so Clear Last removes them one at a time.
        /// </summary>
        private void cmdAddBezierPts_Click(object sender, EventArgs e)
        {
            List<Point> pntList = _crvBezier.getVisualizationPoints(picBoxTotal.Size);
            foreach (Point pntCurrent in pntList)
            {
                _graph.setPointFromMain(pntCurrent, PointType.POINT);
            }
            //update table
            lstBoxData.DataSource = _graph.getRealPointList();
            picBoxTotal.Invalidate();

            cmdClearLast.Enabled = true;
            cmdClearTable.Enabled = true;
            cmdSaveTable.Enabled = true;



        }


        /// <summary>
        /// Writes the list items exactly as displayed, each followed by a space and CRLF, so the
        /// chosen number format carries into the file. The text is built before the dialog opens;
        /// cancelling discards it. Any write failure shows "Invalid file".
        /// </summary>
        private void cmdSaveTable_Click(object sender, EventArgs e)
        {


            //combine all strings from list
            string strTmp = "";
            for (int i = 0; i < lstBoxData.Items.Count; i++)
            {
                //add linebreak
                strTmp = strTmp + lstBoxData.Items[i].ToString() + " \r\n";
            }

               
            //configurate file save dialog
            dlgSaveData.AddExtension = true;
            dlgSaveData.DefaultExt = "csv";
            dlgSaveData.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
            dlgSaveData.FilterIndex = 1;
           
           

           
          

            if (dlgSaveData.ShowDialog() == DialogResult.OK)
            {
                try
                {

                    // Create or overwrite the file.
                    StreamWriter sw = new StreamWriter(this.dlgSaveData.FileName);
                    // Write a line of text to the file.
                    sw.Write(strTmp);

                    // Close the stream;  the file is saved and unlocked.
                    sw.Close();
                }
                catch (Exception)
                {
                    MessageBox.Show("Invalid file");
                }
            }

        }

        /// <summary>
        /// Save Table stays enabled here; saving afterwards writes whatever the refreshed list
        /// holds.
        /// </summary>
        private void cmdClearTable_Click(object sender, EventArgs e)
        {
           

            _graph.deletePointList();
            cmdClearTable.Enabled = false;
            cmdClearLast.Enabled = false;

            //update
            lstBoxData.DataSource = _graph.getRealPointList();
            picBoxTotal.Invalidate();
        }
        private void cmdClearLast_Click(object sender, EventArgs e)
        {
            // Clear Last is disabled once deleteLastPoint returns 0.
            if (_graph.deleteLastPoint() == 0)
            {
                cmdClearLast.Enabled = false;
            }

            //update
            lstBoxData.DataSource = _graph.getRealPointList();
            picBoxTotal.Invalidate();
        }

        private double txtBoxCheckDouble(TextBox txtBoxCurrent)
        {

            try{
                return System.Convert.ToDouble(txtBoxCurrent.Text);
            }
            catch (Exception){
                //normaly impossible to write wrong information inside the textfields
                //just to make sure fall back function
                txtBoxCurrent.Text = _txtBoxEntry;
                return 0;
            }
        }

        private void txtBoxOriginX_KeyDown(object sender, KeyEventArgs e)
        {
             
            // Enter commits the value and the Leave handler commits it on tabbing away, so both
            // paths keep the model in step with the box.
            if (e.KeyCode == Keys.Return)
            {
                _graph.pntRealOrigin.X = txtBoxCheckDouble(txtBoxOriginX);

                lstBoxData.DataSource = _graph.getRealPointList();

            }

        }

        private void txtBoxOriginX_Leave(object sender, EventArgs e)
        {
            _graph.pntRealOrigin.X = txtBoxCheckDouble(txtBoxOriginX);

            //update table
            lstBoxData.DataSource = _graph.getRealPointList();
        }

        private void txtBoxOriginY_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                _graph.pntRealOrigin.Y = txtBoxCheckDouble(txtBoxOriginY);
                //update table
                lstBoxData.DataSource = _graph.getRealPointList();
            }
           
        }

        private void txtBoxOriginY_Leave(object sender, EventArgs e)
        {
            _graph.pntRealOrigin.Y = txtBoxCheckDouble(txtBoxOriginY);
            //update table
            lstBoxData.DataSource = _graph.getRealPointList();
        }

        private void txtBoxXAxis_KeyDown(object sender, KeyEventArgs e)
        {
            

            if (e.KeyCode == Keys.Return)
            {
                // The X-axis reference takes the origin's real Y at commit time. For example,
                // origin (2,5) with 10 typed gives (10,5). A later change to the origin's Y
                // reaches it only when this box is committed again.
                _graph.pntRealXAxis.X = txtBoxCheckDouble(txtBoxXAxis);
                _graph.pntRealXAxis.Y = _graph.pntRealOrigin.Y; 
                lstBoxData.DataSource = _graph.getRealPointList();
            }
            
        }

        private void txtBoxXAxis_Leave(object sender, EventArgs e)
        {
            _graph.pntRealXAxis.X = txtBoxCheckDouble(txtBoxXAxis);
            _graph.pntRealXAxis.Y = _graph.pntRealOrigin.Y;
            //update table
            lstBoxData.DataSource = _graph.getRealPointList();
        }

        private void txtBoxYAxis_KeyDown(object sender, KeyEventArgs e)
        {
            

            if (e.KeyCode == Keys.Return)
            {
                // Mirror of the X-axis case: the Y-axis reference takes the origin's real X at
                // commit time, so origin (2,5) with 8 typed gives (2,8).
                _graph.pntRealYAxis.Y = txtBoxCheckDouble(txtBoxYAxis);
                _graph.pntRealYAxis.X = _graph.pntRealOrigin.X;
                lstBoxData.DataSource = _graph.getRealPointList();
            }
            
        }

        private void txtBoxYAxis_Leave(object sender, EventArgs e)
        {
            _graph.pntRealYAxis.Y = txtBoxCheckDouble(txtBoxYAxis);
            _graph.pntRealYAxis.X = _graph.pntRealOrigin.X;
            //update table
            lstBoxData.DataSource = _graph.getRealPointList();
        }

        /// <summary>
        /// Arrow keys move the stored mouse position by one pixel, e.g. (100,50) with Up becomes
        /// (100,49), without clamping to the picture. Enter sets a point at the current position
        /// and does not move it. Setting IsInputKey delivers arrows here instead of moving focus to
        /// another control. Every key leads to a repaint.
        /// </summary>
        private void picBoxTotal_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            //enables mouse movement via keyboard

            Point pntUpdate = new Point(0, 0);
            Point pntCurrent = _graph.pntMouse;
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Up:
                    pntUpdate.Y = -1;
                    break;
                case System.Windows.Forms.Keys.Down:
                    pntUpdate.Y = +1;
                    break;
                case System.Windows.Forms.Keys.Right:
                    pntUpdate.X = +1;
                    break;
                case System.Windows.Forms.Keys.Left:
                    pntUpdate.X = -1;
                    break;
                case System.Windows.Forms.Keys.Enter:
                    setPointFromMain(pntCurrent);
                    break;
                
            }
            e.IsInputKey = true;
                

            pntCurrent.X = pntCurrent.X + pntUpdate.X;
            pntCurrent.Y = pntCurrent.Y + pntUpdate.Y;

            _graph.pntMouse = pntCurrent;
            picBoxTotal.Invalidate();
            picBoxZoom.Invalidate();

        }

        private void picBoxTotal_MouseLeave(object sender, EventArgs e)
        {
            if (_graph.switchDrawMain)
            {
                // Show and Hide are gated by the same switchDrawMain test; while the image is
                // shown, the crosshair drawn by paintMain replaces the system cursor.
                Cursor.Show();
            }
        }

        private void picBoxTotal_MouseEnter(object sender, EventArgs e)
        {
            //because zoom in area is drawn
            if (_graph.switchDrawMain)
            {
                Cursor.Hide();
            }
            // Focus is needed so arrow keys and Enter reach picBoxTotal_PreviewKeyDown.
            picBoxTotal.Focus();
        }

        private void picBoxTotal_Paint(object sender, PaintEventArgs e)
        {
            //initiate main painter
            _graph.paintMain(e.Graphics, picBoxTotal.Size);

            //only paint bezier if there is something to paint
            if (_graph.switchDrawMain)
            {
                // Drawn after paintMain so the curve lies on top of the image and points.
                _crvBezier.paint(e.Graphics, picBoxTotal.Size);
            }
        }

        private void txtWriteInfo(string txtInfo)
        {
            lstBoxData.Items.Add(txtInfo);
        }

        private void domPntSize_SelectedItemChanged(object sender, EventArgs e)
        {

            // Compares the displayed text, so it must match the item strings added in the
            // constructor.
            if (domPntSize.Text == "Small")
            {
                _graph.changePointSize(PointSize.SMALL);
            }
            else
            {
                _graph.changePointSize(PointSize.BIG);
            }
            picBoxTotal.Invalidate();

        }

        private void numBezierPts_ValueChanged(object sender, EventArgs e)
        {
            _crvBezier.visualizationPoints = (int)numBezierPts.Value;
            picBoxTotal.Invalidate();
        }

        private void numDecPlaces_ValueChanged(object sender, EventArgs e)
        {
            // The spinner limits the value to 1..8, which maps to "G1".."G8" (significant digits);
            // e.g. 3 gives G3 and shows 3.14159 as 3.14. Any other value would leave the format
            // unchanged. The table is rebuilt afterwards so the new format shows.
            switch ((int)numDecPlaces.Value)
            {
                case 1:
                    _graph.numberFormat = "G1";
                    break;
                case 2:
                    _graph.numberFormat = "G2";
                    break;
                case 3:
                    _graph.numberFormat = "G3";
                    break;
                case 4:
                    _graph.numberFormat = "G4";
                    break;
                case 5:
                    _graph.numberFormat = "G5";
                    break;
                case 6:
                    _graph.numberFormat = "G6";
                    break;
                case 7:
                    _graph.numberFormat = "G7";
                    break;
                case 8:
                    _graph.numberFormat = "G8";
                    break;
            }
            //update table
            lstBoxData.DataSource = _graph.getRealPointList();
        }

        private void numZoomFactor_ValueChanged(object sender, EventArgs e)
        {
            // The spinner range limits the factor to 1..10.
            _graph.zoomFactor = (int)numZoomFactor.Value;
            picBoxTotal.Invalidate();
        }

        private void picBoxZoom_Paint(object sender, PaintEventArgs e)
        {
            _graph.paintZoom(e.Graphics, picBoxZoom.Size);
           
        }

        private void lblButOrigin_Click(object sender, EventArgs e)
        {
            // The labels serve as larger click targets for the small radio buttons. PerformClick
            // runs only on enabled buttons, which keeps the setup order; for the origin it goes
            // through radButOrigin_Click and so resets the system.
            if(radButOrigin.Enabled){
                radButOrigin.PerformClick();
            }
            
        }

        private void lblButXAxis_Click(object sender, EventArgs e)
        {
           if (radButXAxis.Enabled)
            {
                radButXAxis.PerformClick();
            }
        }

        private void lblButYAxis_Click(object sender, EventArgs e)
        {
            if (radButYAxis.Enabled)
            {
                radButYAxis.PerformClick();
            }
        }

        private void lblButPoint_Click(object sender, EventArgs e)
        {
            if (radButPoint.Enabled)
            {
                radButPoint.PerformClick();
            }
        }

        private void lblButBezier_Click(object sender, EventArgs e)
        {
            if (radButBezier.Enabled)
            {
                radButBezier.PerformClick();
            }
        }

        private void colBoxBezier_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current colour. Cancelling keeps it, and the repaint runs in
            // either case; the three handlers below follow the same pattern.
            dlgColor.Color = _crvBezier.colBezier;
            if (dlgColor.ShowDialog() == DialogResult.OK)
            {
                _crvBezier.colBezier = dlgColor.Color;
                colBoxBezier.BackColor = dlgColor.Color;
            }

            picBoxTotal.Invalidate();
        }

        private void colBoxCSys_Click(object sender, EventArgs e)
        {
            dlgColor.Color = _graph.colCSys;
            if (dlgColor.ShowDialog() == DialogResult.OK)
            {
                _graph.colCSys = dlgColor.Color;
                colBoxCSys.BackColor = dlgColor.Color;
            }

            picBoxTotal.Invalidate();
        }

        private void colBoxCrosshair_Click(object sender, EventArgs e)
        {
            dlgColor.Color = _graph.colCrossHair;
            if (dlgColor.ShowDialog() == DialogResult.OK)
            {
                _graph.colCrossHair = dlgColor.Color;
                colBoxCrosshair.BackColor = dlgColor.Color;
            }

            picBoxTotal.Invalidate();
        }

        private void colBoxPoints_Click(object sender, EventArgs e)
        {
            dlgColor.Color = _graph.colPoints;
            if (dlgColor.ShowDialog() == DialogResult.OK)
            {
                _graph.colPoints = dlgColor.Color;
                colBoxPoints.BackColor = dlgColor.Color;
            }

            picBoxTotal.Invalidate();
        }


      
       
    }
}
