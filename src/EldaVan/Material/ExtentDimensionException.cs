/*
 * Carries the text of a bad-dimension error. Message hides the base property, so setting it
 * changes only what is read through this type, not through Exception.
 */
using System;

namespace EldaVan.Material
{
    /// <summary>A dimension other than 0-2, 'x'/'y'/'z' or X/Y/Z.</summary>
    public class ExtentDimensionException : Exception
    {
        private string _message;

        public ExtentDimensionException(string message)
            : base(message)
        {
            _message = message;
        }

        public new string Message
        {
            get { return _message; }
            set { _message = value; }
        }
    }
}
