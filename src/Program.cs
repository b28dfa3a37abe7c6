/*
 * Runs a console program that passes one Ball to a timer callback until Enter is pressed, with an
 * optional interval in milliseconds as the first argument.
 */
using System;
using System.Threading;

namespace MoveMouseCursor
{
    internal class Program
    {
        static void Main(string[] args)
        {
            Int32 tInterval = 10*1000;
            if (args.Length > 0)
            {
                // A non-numeric argument makes TryParse leave 0, which the range check turns back
                // into 10000 ms.
                Int32.TryParse(args[0], out tInterval);
                if (tInterval < 1000 || tInterval > 60000)
                    tInterval = 10*1000;
            }
            Console.WriteLine("(C) Author, www.author-site.example, 2020");

            Ball ball = new Ball(tInterval);

            // A due time of 0 fires the first callback at once, then every tInterval milliseconds.
            Timer timer = new Timer(TimerCallback, ball, 0, tInterval);
            try
            {
                Console.ReadLine();
            }
            catch (Exception e)
            {
                Console.WriteLine("Exeption: " + e.Message);
            }
            // Keeps the timer reachable until ReadLine returns, so it is not collected early.
            GC.KeepAlive(timer);
        }

        private static void TimerCallback(Object o)
        {
            try
            {
                Ball ball = (Ball)o;
                Console.WriteLine(DateTime.Now.ToString() + " ("+ball.LiveTime+"): " +ball.X+";"+ball.Y+". Dx=" + ball.Dx + "; Dy=" + ball.Dy);
                ball.TryToMove();
                Win32.PreventMonitorPowerdown();
                GC.Collect();
            }
            catch (Exception e)
            {
                Console.WriteLine("Exeption: " + e.Message);
            }
        }
    }
}
