// Stand-in for the Android platform: Android.Text and Android.Graphics (text, spans and drawing as the app's watchers use them).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Text
{
    [Flags]
    public enum InputTypes { Null = 0, ClassText = 1, ClassNumber = 2, ClassPhone = 3, TextVariationPassword = 128, NumberFlagDecimal = 8192, TextFlagNoSuggestions = 524288 }

    public enum SpanTypes { ExclusiveExclusive = 33, InclusiveExclusive = 17, InclusiveInclusive = 18 }

    public interface ISpanned : Java.Lang.ICharSequence
    {
        Java.Lang.Object[] GetSpans(int start, int end, Java.Lang.Class type);
    }

    public interface ISpannable : ISpanned
    {
        void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags);
        void RemoveSpan(Java.Lang.Object what);
    }

    public interface IEditable : ISpannable { }

    public interface ITextWatcher : Android.Runtime.IJavaObject
    {
        void AfterTextChanged(IEditable s);
        void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after);
        void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count);
    }

    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable) { Editable = editable; }
        public IEditable Editable { get; }
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text, int start, int before, int after) { Text = text; Start = start; BeforeCount = before; AfterCount = after; }
        public IEnumerable<char> Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }
}

namespace Android.Text.Method
{
    public class PasswordTransformationMethod : Java.Lang.Object { }
}

namespace Android.Text.Style
{
    public abstract class CharacterStyle : Java.Lang.Object { }
    public abstract class MetricAffectingSpan : CharacterStyle { }

    public abstract class ReplacementSpan : MetricAffectingSpan
    {
        public abstract void Draw(Android.Graphics.Canvas canvas, Java.Lang.ICharSequence text, int start, int end, float x, int top, int y, int bottom, Android.Graphics.Paint paint);
        public abstract int GetSize(Android.Graphics.Paint paint, Java.Lang.ICharSequence text, int start, int end, Android.Graphics.Paint.FontMetricsInt fm);
    }
}

namespace AndroidStandIn
{
    // The editable text a TextView hands to its watchers: the text plus the spans set on it.
    public sealed class Editable : Java.Lang.Object, Android.Text.IEditable
    {
        readonly string texto;
        readonly List<Tuple<Java.Lang.Object, int, int>> marcas = new List<Tuple<Java.Lang.Object, int, int>>();

        public Editable(string texto) { this.texto = texto ?? ""; }

        public int Length() => texto.Length;
        public char CharAt(int index) => texto[index];
        public override string ToString() => texto;

        public Java.Lang.Object[] GetSpans(int start, int end, Java.Lang.Class type)
            => marcas.Where(m => m.Item2 < end && m.Item3 > start && (type == null || type.Tipo.IsInstanceOfType(m.Item1))).Select(m => m.Item1).ToArray();

        public void SetSpan(Java.Lang.Object what, int start, int end, Android.Text.SpanTypes flags) { RemoveSpan(what); marcas.Add(Tuple.Create(what, start, end)); }
        public void RemoveSpan(Java.Lang.Object what) => marcas.RemoveAll(m => m.Item1 == what);
    }
}

namespace Android.Graphics
{
    public struct Color
    {
        public Color(int r, int g, int b) : this(r, g, b, 255) { }
        public Color(int r, int g, int b, int a) { R = (byte)r; G = (byte)g; B = (byte)b; A = (byte)a; }
        public byte R { get; }
        public byte G { get; }
        public byte B { get; }
        public byte A { get; }
        public static Color Black => new Color(0, 0, 0);
        public static Color White => new Color(255, 255, 255);
        public static Color Blue => new Color(0, 0, 255);
        public static Color Gray => new Color(136, 136, 136);
        public static Color Red => new Color(255, 0, 0);
        public static Color Green => new Color(0, 255, 0);
        public static Color Transparent => new Color(0, 0, 0, 0);
        /// <summary>
        /// Only hex is read: any leading '#' is dropped and any length but 8 is taken as opaque
        /// RGB, so "abc" reads as 0xABC. Android's parseColor also accepts names such as "red" and
        /// throws IllegalArgumentException for other forms, where this stub throws FormatException.
        /// </summary>
        public static Color ParseColor(string colorString)
        {
            string h = colorString.TrimStart('#');
            int v = Convert.ToInt32(h, 16);
            return h.Length == 8 ? new Color((v >> 16) & 255, (v >> 8) & 255, v & 255, (v >> 24) & 255) : new Color((v >> 16) & 255, (v >> 8) & 255, v & 255);
        }
    }

    public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }

    public class Typeface : Java.Lang.Object
    {
        Typeface() { }
        public static Typeface Default { get; } = new Typeface();
        public static Typeface DefaultBold { get; } = new Typeface();
    }

    public class Paint : Java.Lang.Object
    {
        public float TextSize { get; set; } = 12f;
        // No fonts here: every character is as wide as half the text size.
        public float MeasureText(string text, int start, int end) => (end - start) * TextSize / 2;
        public virtual float MeasureText(Java.Lang.ICharSequence text, int start, int end) => (end - start) * TextSize / 2;

        public class FontMetricsInt : Java.Lang.Object { }
    }

    public class Canvas : Java.Lang.Object
    {
        /// <summary>
        /// Draws nothing in this stub; Android's Canvas renders the text into its bitmap.
        /// </summary>
        public virtual void DrawText(string text, float x, float y, Paint paint) { }
    }

    public class Bitmap : Java.Lang.Object { }
}

namespace Android.Graphics.Drawables
{
    public abstract class Drawable : Java.Lang.Object { }
}
