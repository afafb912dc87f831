/*
 * Checks Graph and BezierCurve without a window. Each graph gets an in-memory bitmap and is
 * painted through paintMain into a bitmap of a chosen size, then given clicks, real reference
 * values and settings. Assertions read painted pixel colours, the formatted real point list,
 * exceptions from imgFileName and the curve's samples.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace DiscrIt.Tests
{
    // The rules the main window rests on: conversion, image fit, marks, image loading and the curve.
    public class GraphTests
    {
        static Graph WithImage(int width, int height, Color colour)
        {
            // The bitmap goes straight into the graph field, so no file is read.
            var image = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(colour);
            }
            var graph = new Graph();
            graph.graph = image;
            return graph;
        }

        static Bitmap Paint(Graph graph, int width, int height)
        {
            var view = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(view))
            {
                // Tests paint before clicking, as the form does, so that setPointFromMain has a
                // view size to convert from.
                graph.paintMain(g, new Size(width, height));
            }
            return view;
        }

        static bool Same(Color expected, Color actual)
        {
            return expected.ToArgb() == actual.ToArgb();
        }

        [Fact]
        public void RealCoordinatesFollowOffsetsReversedAxesAndTheNumberFormat()
        {
            Graph graph = WithImage(100, 100, Color.White);
            // View and image are both 100 × 100, so view pixels are image pixels.
            Paint(graph, 100, 100).Dispose();
            graph.setPointFromMain(new Point(80, 90), PointType.ORIGIN);
            // The X axis lies left of the origin and the Y axis value is below the origin's.
            graph.setPointFromMain(new Point(20, 5), PointType.XAXIS);
            graph.setPointFromMain(new Point(3, 10), PointType.YAXIS);
            graph.setPointFromMain(new Point(50, 50), PointType.POINT);
            // The real values are set after the clicks; the list reads them when it is built.
            graph.pntRealOrigin.X = 1;
            graph.pntRealOrigin.Y = 100;
            graph.pntRealXAxis.X = 5;
            graph.pntRealYAxis.Y = 0;
            graph.numberFormat = "G2";

            // (50, 50) is halfway along both axes, since (50 − 80) / (20 − 80) = 0.5 and (90 − 50)
            // / (90 − 10) = 0.5, so X = 1 + 0.5 × 4 = 3 and Y = 100 + 0.5 × (0 − 100) = 50; after
            // the change, 2 + 0.5 × 3 = 3.5.
            Assert.Equal("3; 50", graph.getRealPointList()[0].ToString());
            graph.pntRealOrigin.X = 2;
            Assert.Equal("3.5; 50", graph.getRealPointList()[0].ToString());
        }

        [Fact]
        public void MarksKeepTheirPlaceOnTheImageAndAxisPointsLieOnTheOriginsLines()
        {
            // A wide image in a square view is shown at y = 25..75.
            Graph graph = WithImage(200, 100, Color.White);
            graph.switchDrawMain = true;
            graph.pntMouse = new Point(99, 99);
            graph.changePointSize(PointSize.BIG);
            Paint(graph, 100, 100).Dispose();
            graph.setPointFromMain(new Point(20, 60), PointType.ORIGIN);
            graph.setPointFromMain(new Point(80, 30), PointType.XAXIS);
            graph.setPointFromMain(new Point(50, 40), PointType.YAXIS);
            graph.setPointFromMain(new Point(50, 50), PointType.POINT);

            // In a view twice as large the image fills y = 50..150: every mark scales with it.
            graph.modified();
            using (Bitmap view = Paint(graph, 200, 200))
            {
                // At scale 1 the point (50, 50) lands at (100, 100) and the origin at (40, 120);
                // each check sits two pixels inside a big mark.
                Assert.True(Same(graph.colPoints, view.GetPixel(102, 102)));
                Assert.True(Same(graph.colCSys, view.GetPixel(42, 122)));
                // The X axis takes the origin's y, so (80, 60) becomes (160, 120); the Y axis
                // takes its x, so (20, 40) becomes (40, 80).
                Assert.True(Same(graph.colCSys, view.GetPixel(162, 122)));
                Assert.True(Same(graph.colCSys, view.GetPixel(42, 82)));
                // Not where the axis points were clicked: they take the origin's Y and X.
                Assert.False(Same(graph.colCSys, view.GetPixel(162, 62)));
                Assert.False(Same(graph.colCSys, view.GetPixel(102, 82)));
            }
        }

        [Fact]
        public void TallImageFitsTheHeightCentredAcross()
        {
            // A 1:2 black image in a square view is scaled to 50 × 100 and centred at x = 25..75,
            // leaving white at 20 and 80.
            Graph graph = WithImage(100, 200, Color.Black);
            using (Bitmap view = Paint(graph, 100, 100))
            {
                Assert.True(Same(Color.White, view.GetPixel(20, 50)));
                Assert.True(Same(Color.Black, view.GetPixel(30, 50)));
                Assert.True(Same(Color.Black, view.GetPixel(70, 50)));
                Assert.True(Same(Color.White, view.GetPixel(80, 50)));
            }
        }

        [Fact]
        public void MissingFileTurnsImageDrawingOffAndNonImageFileIsRefused()
        {
            Graph graph = WithImage(100, 100, Color.Black);
            graph.imgFileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            // A path to no file throws nothing but stops the black image from being drawn.
            Assert.True(Same(Color.White, Paint(graph, 100, 100).GetPixel(50, 50)));

            string text = Path.GetTempFileName();
            File.WriteAllText(text, "not an image");
            // The setter throws a plain Exception naming the file, and drawing stays off.
            Exception error = Assert.Throws<Exception>(() => graph.imgFileName = text);
            Assert.Equal("Invalid image file \"" + text + "\"", error.Message);
            Assert.True(Same(Color.White, Paint(graph, 100, 100).GetPixel(50, 50)));
        }

        [Fact]
        public void CurveRunsFromFirstToLastControlPointAndIsZeroOutside()
        {
            var curve = new BezierCurve();
            // Values are view fractions: the curve runs from (0.1, 0.9) to (0.9, 0.9), and t
            // outside 0..1 gives zero.
            PointD start = curve.getPointAt(0), end = curve.getPointAt(1), outside = curve.getPointAt(1.5);
            Assert.Equal(0.1, start.X, 1e-9);
            Assert.Equal(0.9, start.Y, 1e-9);
            Assert.Equal(0.9, end.X, 1e-9);
            Assert.Equal(0.9, end.Y, 1e-9);
            Assert.Equal(0, outside.X);
            Assert.Equal(0, curve.getPointAt(-0.1).Y);

            curve.visualizationPoints = 3;
            // Three samples at t = 0, 0.5 and 1, scaled to 100 × 100; the middle one lands at x
            // 49.
            Assert.Equal(new[] { new Point(10, 90), new Point(49, 90), new Point(90, 90) }, curve.getVisualizationPoints(new Size(100, 100)));
        }

        [Fact]
        public void CatchIsStrictlyWithinTheDistanceAndTakesTheLowestPointThatTheDragMoves()
        {
            var curve = new BezierCurve();
            curve.setCatchDistance(5);
            using (var view = new Bitmap(100, 100))
            using (Graphics g = Graphics.FromImage(view))
            {
                curve.paint(g, new Size(100, 100));
                // After painting at 100 × 100 the first control point is at (10, 90): (15, 90) is
                // exactly 5 away and refused, while (14, 90), 4 away, is caught.
                Assert.False(curve.tryCatchPoint(new Point(15, 90)));
                Assert.True(curve.tryCatchPoint(new Point(14, 90)));

                // In a small view the first two control points, (1, 9) and (3, 9), are both in reach.
                curve.paint(g, new Size(10, 10));
                Assert.True(curve.tryCatchPoint(new Point(2, 9)));
            }
            curve.pntCatched = new Point(5, 5);
            // Moving the caught point to (5, 5) in a 10 × 10 view sets it to (0.5, 0.5), and the
            // curve's start follows, so the first control point was the one caught.
            curve.InteractivePointsChanged(new Size(10, 10));
            Assert.Equal(0.5, curve.getPointAt(0).X, 1e-9);
            Assert.Equal(0.5, curve.getPointAt(0).Y, 1e-9);
            Assert.Equal(new Point(5, 5), curve.getVisualizationPoints(new Size(10, 10))[0]);
        }
    }
}
