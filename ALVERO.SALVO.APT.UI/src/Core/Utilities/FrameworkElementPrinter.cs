/*
 * Renders the Grid that contains a WPF element into a GDI+ bitmap. It lays the element out and
 * hosts the Grid in a temporary HwndSource when the Grid has no visual parent. It then renders the
 * Grid to a 96 DPI bitmap and round-trips it through PNG encoding.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Image = System.Drawing.Image;

namespace ALVERO.SALVO.APT.UI.Core.Utilities
{
    public class FrameworkElementPrinter
    {
        public static Image GetImageFromFrameworkElement(FrameworkElement element)
        {
                  
            var visual = element.Parent as Grid;

            element.Measure(new System.Windows.Size(double.PositiveInfinity, double.PositiveInfinity));
            element.Arrange(new Rect(element.DesiredSize));

            var src = new HwndSource(new HwndSourceParameters())
            {
                //using this it in visual tree will cause exception
                RootVisual = VisualTreeHelper.GetParent(visual) == null ? visual : null
            };
            
            try
            {
                // An empty call at SystemIdle priority returns only after the dispatcher has
                // processed higher-priority work such as layout and rendering.
                Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.SystemIdle, new Action(() => { }));

                var bmp = new RenderTargetBitmap((int)visual.ActualWidth, (int)visual.ActualHeight, 96, 96, PixelFormats.Default);
                bmp.Render(visual);

                var encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(bmp));
             
                using (var stream = new MemoryStream())
                {
                    encoder.Save(stream);
                        // The copy detaches the result from the memory stream, which GDI+ needs to
                        // stay open for an Image created from it.
                        using (var img = Image.FromStream(stream)) return new Bitmap(img);
                }
            }
            finally
            {
                src?.Dispose();
            }
        }
    }
}
