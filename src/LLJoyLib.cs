namespace LLJoyLib
{
    /// <summary>
    /// Joystick button codes in bits 16 to 23 of an assignment: button n is n &lt;&lt; 16. The names
    /// Button1 to Button24 are looked up as text in the iconize table. NULL, None and Mask all mean
    /// "no button".
    /// </summary>
    public enum Button
    {
        NULL = 0,
        None = 0,
        Mask = 0,
        Button1 = 1 << 16, Button2 = 2 << 16, Button3 = 3 << 16, Button4 = 4 << 16,
        Button5 = 5 << 16, Button6 = 6 << 16, Button7 = 7 << 16, Button8 = 8 << 16,
        Button9 = 9 << 16, Button10 = 10 << 16, Button11 = 11 << 16, Button12 = 12 << 16,
        Button13 = 13 << 16, Button14 = 14 << 16, Button15 = 15 << 16, Button16 = 16 << 16,
        Button17 = 17 << 16, Button18 = 18 << 16, Button19 = 19 << 16, Button20 = 20 << 16,
        Button21 = 21 << 16, Button22 = 22 << 16, Button23 = 23 << 16, Button24 = 24 << 16,
    }

    /// <summary>
    /// Virtual button codes in bits 24 to 31 of an assignment: virtual button n is n &lt;&lt; 24.
    /// Mask means "no virtual button".
    /// </summary>
    public enum VrtBtn
    {
        Mask = 0,
    }

    public class VrtBtnHolder
    {
        public VrtBtn vrtBtn_ { get; set; }
    }
}
