/*
 * Declares a JNI marshalling delegate with eleven handle and integer parameters that returns bool.
 */
using System;

internal delegate bool _JniMarshal_PPLLILIILIL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, IntPtr p3, int p4, int p5, IntPtr p6, int p7, IntPtr p8);
