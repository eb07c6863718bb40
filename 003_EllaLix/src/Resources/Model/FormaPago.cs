/*
 * Payment-method row keyed by a caller-supplied string id, with a visiblePOS flag.
 */
using System;
using SQLite;

namespace EllaLix.Resources.Model
{
    public class FormaPago
    {
        [PrimaryKey]
        public string idFormaPago { get; set; }
        public string formaPago { get; set; }
        public Boolean visiblePOS { get; set; }
    }
} 
