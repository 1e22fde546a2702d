/*
 * Names a plain list of RoundedButton instances, adding no behavior.
 */
using System.Collections.Generic;

namespace FatFingazUserInterface
{
    public class ButtonsList : List<RoundedButton>
    {
        public ButtonsList()
            : base()
        {
            
        }
    }
}
