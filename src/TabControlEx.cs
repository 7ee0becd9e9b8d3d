/*
 * A tab control that can suspend its own painting: between BeginUpdate and EndUpdate,
 * paintEnabler_ reports painting off and WndProc drops WM_PAINT. CreateParams adds the
 * WS_EX_COMPOSITE extended style, so Windows paints the control and its children bottom to top
 * with double buffering.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace LLJoyGUI
{
  public class TabControlEx : TabControl
  {
    private enum WINMSG
    {
      WM_PAINT = 0x000f,
      WS_EX_COMPOSITE = 0x02000000
    };

    private IContainer components;
    private SemaphoreEnabler paintEnabler_ = new SemaphoreEnabler();

    public TabControlEx()
    {
      InitializeComponent();
    }

    public void BeginUpdate()
    {
      paintEnabler_.Disable();
    }

    public void EndUpdate()
    {
      paintEnabler_.Enable();
    }

    protected override CreateParams CreateParams
    {
      get
      {
        CreateParams cp = base.CreateParams;
        cp.ExStyle |= (int)WINMSG.WS_EX_COMPOSITE;
        return cp;
      }
    }

    protected override void WndProc(ref Message m)
    {
      if (m.Msg == (int)WINMSG.WM_PAINT)
      {
        // A dropped WM_PAINT never reaches the base handler, so nothing is drawn until painting is
        // enabled and a later WM_PAINT arrives.
        if (paintEnabler_.IsEnable())
          base.WndProc(ref m);
        else
          return;
      }
      else
        base.WndProc(ref m);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
    }
  }
}
