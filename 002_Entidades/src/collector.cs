/*
 * Holds an id, an email and a nickname, all as strings.
 */
using System;

namespace Entidades
{
    public class collector
    {
        public System.String id { get; set; }
        public System.String email { get; set; }
        public System.String nickname { get; set; }
    }
}
