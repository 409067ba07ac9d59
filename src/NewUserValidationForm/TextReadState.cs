/*
 * Pairs a text string with a StreamReader; the runtime chooses field layout.
 */
using System.Runtime.InteropServices;

namespace NewUserValidationForm
{
    [StructLayout(LayoutKind.Auto)]
    internal struct TextReadState
    {
        public string text;
        public System.IO.StreamReader reader;
    }
}
