/*
 * Holds one assignable function: its order_ in the catalogue, its assignment value and its dir_
 * value, which AxisButton sets to 0, 2, 4 or 8. The copy constructor copies raw_ into the new
 * object's own AssignHolder, so the copy does not share that holder. IconizeName gives an empty
 * string when DataRoot.Iconize fails.
 */
using LLJoyLib;

namespace LLJoyGUI
{
    public class FuncData
    {
        public int order_ { get; set; } = -1;
        public AssignHolder assign_ { get; set; } = new AssignHolder();
        public int dxKind_ { get; set; } = 0;
        public int dir_ { get; set; } = 0;

        public FuncData()
        {

        }

        public FuncData(FuncData o)
        {
            order_ = o.order_;
            dxKind_ = o.dxKind_;
            assign_.raw_ = o.assign_.raw_;
            dir_ = o.dir_;
        }

        public override string ToString()
        {
            return assign_.ToString();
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
