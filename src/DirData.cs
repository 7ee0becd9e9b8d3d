/*
 * Holds one direction-selection row: its kind, display and icon names, angle settings and flags.
 * Fields a row leaves unset keep the defaults here, such as DegX_ 90 and DegDia_ 45.
 */
namespace LLJoyGUI
{
    public class DirData
    {
        public DirSelection dirSelection_ = DirSelection.Mask;
        public string name_;
        public string iconizeName_;
        public int DegX_ = 90;
        public int DegDia_ = 45;
        public int DegOfs_ = 0;
        public bool dir8_ = false;
        public bool dia4only_ = false;
        public bool custom_ = false;

        public override string ToString()
        {
            return name_;
        }

        public string IconizeName()
        {
            return iconizeName_;
        }
    }
}
