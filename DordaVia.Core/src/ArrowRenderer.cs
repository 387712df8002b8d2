using System;
using System.Drawing;

namespace DordaVia
{
    // Draws a line with a filled arrowhead at its end point. The head is pWidth pixels long and
    // spreads theta either side of the line; with arrowHeadMax the head is never longer than the line.
    public class ArrowRenderer
    {
        private float _width;
        private float _theta;
        private bool _arrowHeadMax;

        public ArrowRenderer(float pWidth, float theta, bool arrowHeadMax)
        {
            _width = pWidth;
            _theta = theta;
            _arrowHeadMax = arrowHeadMax;
        }

        public void SetThetaInDegrees(float pDegrees)
        {
            _theta = pDegrees * (float)Math.PI / 180f;
        }

        public void DrawArrow(Graphics g, Pen pen, Brush brush, PointF pStart, PointF pEnd)
        {
            g.DrawLine(pen, pStart, pEnd);
            float dx = pEnd.X - pStart.X, dy = pEnd.Y - pStart.Y;
            float length = (float)Math.Sqrt(dx * dx + dy * dy);
            if (length == 0f)
                return;
            float head = _arrowHeadMax ? Math.Min(_width, length) : _width;
            double angle = Math.Atan2(dy, dx);
            PointF left = new PointF(pEnd.X - head * (float)Math.Cos(angle - _theta), pEnd.Y - head * (float)Math.Sin(angle - _theta));
            PointF right = new PointF(pEnd.X - head * (float)Math.Cos(angle + _theta), pEnd.Y - head * (float)Math.Sin(angle + _theta));
            g.FillPolygon(brush, new PointF[] { pEnd, left, right });
        }
    }
}
