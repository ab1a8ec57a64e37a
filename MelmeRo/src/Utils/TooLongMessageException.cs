using System;

namespace MelmeRo.Utils
{
    /// <summary>
    /// Una excepción para indicar al programa que se ha trasmitido un mensaje demasiado largo.
    /// </summary>
    public class TooLongMessageException: Exception
    {
        /// <summary>
        /// The argument becomes the exception Message as given; no formatting is applied to it.
        /// </summary>
        public TooLongMessageException(string format):base(format)
        {
            
        }
    }
}
