using System;
using System.Drawing;
using System.Windows.Forms;

namespace StageHelperClasses
{
    /// <summary>
    /// Manage the debug log - save to RTB (WarningsPanel.Log).
    /// </summary>
    public static class LogManager
    {
        /// <summary>
        /// RTB where the log is saved.
        /// </summary>
        public static RichTextBox rtb;

        /// <summary>
        /// Log message.
        /// </summary>
        /// <param name="msg">The message.</param>
        /// <param name="msgType">The type of the MSG.</param>
        public static void LogMsg(string msg, EventsMsgType msgType)
        {
            // rtb must be set before the first call; if it is null or its handle is gone the
            // exception is swallowed and the message is dropped.
            try
            {
                // BeginInvoke queues the append on the UI thread, so this may be called from any
                // thread and returns before the text appears.
                rtb.BeginInvoke((MethodInvoker)delegate () //Synchronized see #78.1
                {
                    // The current colour is saved so the colour chosen below does not carry over
                    // to later appends.
                    Color old = rtb.SelectionColor;

                    // The timestamp uses hh, a 12-hour clock with no AM/PM marker, and is written
                    // before the colour is picked.
                    rtb.AppendText(String.Format("{0:MM-dd-yyyy hh:mm:ss} ", DateTime.Now));
                    switch (msgType)
                    {
                        case EventsMsgType.Title:
                            rtb.SelectionColor = Color.Green; //Green
                            break;
                        case EventsMsgType.Info:
                            rtb.SelectionColor = Color.Black;
                            break;
                        case EventsMsgType.Warning:
                            rtb.SelectionColor = Color.Maroon; //Brown
                            break;
                        case EventsMsgType.Fatal:     //Fatal error    
                            rtb.SelectionColor = Color.Red;
                            break;
                        default:
                            rtb.SelectionColor = Color.Maroon; // Brown/Red
                            break;
                    }
                    rtb.AppendText(msg);
                    rtb.AppendText(Environment.NewLine);

                    // Moving the caret to the end and scrolling keeps the newest line in view.
                    rtb.SelectionLength = 0;
                    rtb.SelectionStart = rtb.Text.Length;
                    rtb.ScrollToCaret();

                    rtb.SelectionColor = old;
                });
            }
            catch
            {
                // no exce on exit
            }
        }
    }
}
