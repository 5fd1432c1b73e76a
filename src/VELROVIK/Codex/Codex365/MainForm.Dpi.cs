namespace VELROVIK.Codex.Codex365
{
    // Mono's Windows Forms has no Control.DeviceDpi and no Control.LogicalToDeviceUnits, so MainForm
    // computes them from the screen's DPI.
    public partial class MainForm
    {
        private new int DeviceDpi
        {
            get
            {
                using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
                {
                    return (int)Math.Round(graphics.DpiX);
                }
            }
        }

        private new int LogicalToDeviceUnits(int value)
        {
            return (int)Math.Round(value * DeviceDpi / 96.0);
        }
    }
}
