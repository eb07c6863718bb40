/*
 * Links a shift to a position. Deriving from Java.Lang.Object lets instances be passed to Android
 * APIs that expect Java objects.
 */
using System;
using Java.Lang;

namespace EllaLix.Resources.Model
{
    public class TurnoPosicion : Java.Lang.Object
    {
        public int idTurnoLocal { get; set; }
        public int numeroPosicionLocal { get; set; }
        public int multipo15Posicion { get; set; }
    }
}
