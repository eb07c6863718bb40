/*
 * Displays a phone number with visual spaces while the typed text itself stays unchanged.
 * TextWatcherNumeroCelular marks the text again after every edit with DibujadorEspaciosBlancos
 * spans. Each span draws its character followed by a space and reports the extra width, so the
 * layout makes room for the space.
 */
using System;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Java.Lang;

namespace EllaLix
{
    public class TextWatcherNumeroCelular : Java.Lang.Object, ITextWatcher
    {
        private static int GROUP_SIZE = 4;
        private static int LONGITUD_NUMERO = 10;

        /// <summary>
        /// Removing the old spans first stops each edit from stacking another span on the same
        /// characters.
        /// </summary>
        public void AfterTextChanged(IEditable s)
        {
            Java.Lang.Object[] spans = s.GetSpans(0, s.Length(), Java.Lang.Class.FromType(typeof(DibujadorEspaciosBlancos)));
            foreach (Java.Lang.Object span in spans)
            {
                s.RemoveSpan(span);
            }
            AddSpans(s);
        }

        /// <summary>
        /// Required by ITextWatcher; all the work happens in AfterTextChanged.
        /// </summary>
        public void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after)
        {
            
        }

        public void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count)
        {
            
        }

        //Agreagar los espacios en blanco
        private void AddSpans(IEditable editable)
        {
            // Spans go only on the characters at index 2 and 5 when they exist. "3001234567" shows
            // as "300 123 4567", and "30" gets no space yet.
            int tamañoCadena = editable.Length();
            for (int position = 0; position < tamañoCadena; position++)
            {
                if (position == 2 || position == 5)
                {
                    // ExclusiveExclusive keeps text typed at either edge out of the span, so each
                    // span covers a single character.
                    editable.SetSpan(new DibujadorEspaciosBlancos(), position, position + 1, SpanTypes.ExclusiveExclusive);
                }
            }
        }
    }

    public class DibujadorEspaciosBlancos : ReplacementSpan
    {
        /// <summary>
        /// Draws the covered character and then a space on the same baseline.
        /// </summary>
        public override void Draw(Canvas canvas, Java.Lang.ICharSequence text, int start, int end, float x, int top, int y, int bottom, Paint paint)
        {
            canvas.DrawText(text.SubSequence(start, end) + " ", x, y, paint);
        }

        /// <summary>
        /// The width has to include the space, or the following text would overlap it. The int cast
        /// drops the fractional part.
        /// </summary>
        public override int GetSize(Paint paint, Java.Lang.ICharSequence text, int start, int end, Paint.FontMetricsInt fm)
        {
            float espaciotamaño = paint.MeasureText(" ", 0, 1); //ancho de espacio de punto
            float textTamaño = paint.MeasureText(text, start, end); //Ancho del texto del span
            return (int)(espaciotamaño + textTamaño);
        }
    }
}
