/*
 * Moves the mouse pointer in small steps around the primary screen while nobody is moving it,
 * bouncing off a 50-pixel margin at each edge. The constructor records the screen size, a start
 * time and the current pointer position. X and Y read the live pointer, clamped to at least 1. Dx
 * and Dy size a step from the ratio of X to Y and flip a stored direction sign near the edges.
 * TryToMove applies the step only when the pointer barely moved since the previous call.
 */
using System;
using System.Windows;
using System.Windows.Forms;

namespace MoveMouseCursor
{
    public class Ball
    {
        private Double _screenSizeX;
        private Double _screenSizeY;

        private int prevX;
        private int prevY;

        private int myXSign = 1;
        private int myYSign = 1;

        private DateTime startPoint;

        private Int32 _tInterv = 10;

        public Ball(Int32 tInterval)
        {
            _tInterv = tInterval;
            _screenSizeX = SystemParameters.PrimaryScreenWidth;
            _screenSizeY = SystemParameters.PrimaryScreenHeight;

            startPoint = DateTime.Now;

            prevX = X;
            prevY = Y;

            Console.WriteLine("Width: " + _screenSizeX + "; height: "+ _screenSizeY);
        }
        
        public int X
        {
            get { return Cursor.Position.X > 0 ? Cursor.Position.X : 1; }
        }
        
        public int Y
        {
            get { return Cursor.Position.Y>0? Cursor.Position.Y:1; }
        }

        public int Dx
        {
            get
            {
                // Integer division, then rounding to nearest even: at X=800, Y=200, 800/200=4, and
                // 4.5 rounds to a step of 4, while Dy gives 1.
                Int32 stepX = Y > X ? 1 : Convert.ToInt32(X / Y + 0.5);
                
                if (X > _screenSizeX - 50)
                    myXSign = -1;
                if (X < 50)
                    myXSign = 1;

                return stepX * myXSign;
            }
        }

        public int Dy
        {
            get
            {
                Int32 stepY = Y < X ? 1 : Convert.ToInt32(Y / X + 0.5);

                if (Y > _screenSizeY - 50)
                    myYSign = -1;
                if (Y < 50)
                    myYSign = 1;

                return stepY * myYSign;
            }
        }

        public Int32 LiveTime
        {
            get
            {
                return Convert.ToInt32((DateTime.Now - startPoint).TotalSeconds);
            }
        }

        public void TryToMove()
        {
            // Moves only when the pointer shifted less than 3 pixels on both axes since the last
            // tick.
            if (Math.Abs(X - prevX) < 3 && Math.Abs(Y - prevY) < 3)
                Win32.SetCursorPos(X + Dx, Y + Dy);
            // Read after any jump, so the next tick compares against where the pointer was placed.
            prevX = X;
            prevY = Y;
        }
    }
}
