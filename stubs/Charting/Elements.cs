// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's copy is an empty shell):
// only the members that the desktop program calls.
using System.Collections.ObjectModel;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public abstract class ChartNamedElement
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// Elements reachable by position and by name; an unknown name gives null.
    /// </summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        public T this[string name]
        {
            get
            {
                foreach (T element in this)
                    if (element.Name == name)
                        return element;
                return null;
            }
        }
    }

    public class Axis
    {
        public bool IsMarginVisible { get; set; }
    }

    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
    }

    /// <summary>
    /// Holds the settings the program gives; the stand-in draws no axes and nothing in 3D.
    /// </summary>
    public class ChartArea : ChartNamedElement
    {
        private readonly Axis axisX = new Axis();
        private readonly Axis axisY = new Axis();
        private readonly ChartArea3DStyle area3DStyle = new ChartArea3DStyle();

        public Axis AxisX
        {
            get { return axisX; }
        }

        public Axis AxisY
        {
            get { return axisY; }
        }

        public ChartArea3DStyle Area3DStyle
        {
            get { return area3DStyle; }
        }
    }

    /// <summary>
    /// Named only; the stand-in draws no legend.
    /// </summary>
    public class Legend : ChartNamedElement
    {
    }
}
