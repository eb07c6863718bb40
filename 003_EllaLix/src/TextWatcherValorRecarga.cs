/*
 * Shows a top-up amount with a dot every three digits from the right, as a drawing effect only,
 * while the stored text keeps plain digits. TextWatcherValorRecarga clears and re-adds
 * DibujadorPuntoSeparador spans after every edit. Each span draws its character followed by a dot
 * and widens its measured size to fit the dot.
 */
using System;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Java.Lang;

namespace EllaLix
{
    public class TextWatcherValorRecarga : Java.Lang.Object, ITextWatcher
    {
        private static int GROUP_SIZE = 3;

        /// <summary>
        /// Clearing earlier spans first stops dots from piling up and removes dots left at old
        /// positions after digits are added or deleted.
        /// </summary>
        public void AfterTextChanged(IEditable s)
        {
            Java.Lang.Object[] spans = s.GetSpans(0, s.Length(), Java.Lang.Class.FromType(typeof(DibujadorPuntoSeparador)));
            foreach (Java.Lang.Object span in spans)
            {
                s.RemoveSpan(span);
            }
            AddSpans(s); //Método para agregar el nuevo
        }

        public void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after)
        {

        }

        public void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count)
        {

        }

        //Agreagar los puntos :)
        private void AddSpans(IEditable editable)
        {
            int cadenaTamaño = editable.Length();
            // The value k = i - length + 2 starts at 1 and grows by one each pass, and a span goes
            // on the character just before the last 3k characters while 3k is below the length.
            // For "1234567", k=1 marks index 3, k=2 marks index 0, and k=3 stops because 9 ≥ 7,
            // giving "1.234.567". "100" and empty text get no dot.
            for (int i = cadenaTamaño - 1; (i - cadenaTamaño + 2) * GROUP_SIZE < cadenaTamaño; i++)
                {
                    int posicion = (i - cadenaTamaño + 2) * GROUP_SIZE;
                    int puntoPosicion = cadenaTamaño - posicion;
                    editable.SetSpan(new DibujadorPuntoSeparador(), (puntoPosicion - 1), puntoPosicion, SpanTypes.ExclusiveExclusive);
                }
        }
    }

    public class DibujadorPuntoSeparador : ReplacementSpan
    {
        public override void Draw(Canvas canvas, Java.Lang.ICharSequence text, int start, int end, float x, int top, int y, int bottom, Paint paint)
        {
            // The dot is drawn after the character, so marking the digit before each group of
            // three places the dot between groups.
            canvas.DrawText(text.SubSequence(start, end) + ".", x, y, paint);
        }

        /// <summary>
        /// Reports the width of the character plus a dot, so later characters are laid out past the
        /// dot.
        /// </summary>
        public override int GetSize(Paint paint, Java.Lang.ICharSequence text, int start, int end, Paint.FontMetricsInt fm)
        {
            float puntoTamaño = paint.MeasureText(".", 0, 1); //ancho de punto
            float textTamaño = paint.MeasureText(text, start, end); //texto del span
            return (int)(puntoTamaño + textTamaño);
        }
    }
}
