/*
 * Holder type derived from Java.Lang.Object with no state and only an empty constructor.
 */
using System;
using Java.Lang;

namespace EllaLix.Adapters
{
    class CheckBoxListAdapterViewHolder : Java.Lang.Object    
    {
        public CheckBoxListAdapterViewHolder()
        {   
        }
    }
}
