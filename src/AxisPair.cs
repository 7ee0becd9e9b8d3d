/*
 * Describes a pair axis and the two axes it combines. It shows itself by its converted axis name,
 * or by its icon form when DataRoot.Iconize succeeds.
 */
using LLJoyLib;

namespace LLJoyGUI
{
    public class AxisPair
    {
        public Axis pair_ = 0;
        public Axis x_ = 0;
        public Axis y_ = 0;

        public override string ToString()
        {
            return AxisHolder.ConvAxisName(pair_);
        }

        public string IconizeName()
        {
            string name;
            if (DataRoot.Iconize(ToString(), out name))
            {
                return name;
            }
            return "";
        }

    }
}
