using System;
using System.Text;

namespace ALVERO.SALVO.APT.UI.BatchEditor
{
    /// <summary>
    /// The text of an exception for a message: its type and message, then those of each inner
    /// exception, then the stack trace.
    /// </summary>
    public class ExceptionHelper
    {
        private readonly Exception exception;

        public ExceptionHelper(Exception exception)
        {
            this.exception = exception;
        }

        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            for (Exception e = exception; e != null; e = e.InnerException)
            {
                text.AppendLine(string.Format("{0}: {1}", e.GetType().Name, e.Message));
            }
            text.Append(exception?.StackTrace);
            return text.ToString();
        }
    }
}
