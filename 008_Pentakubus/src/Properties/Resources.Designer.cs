using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Pentakubus.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0"), DebuggerNonUserCode, CompilerGenerated]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (Resources.resourceMan == null)
                {
                    ResourceManager temp = new ResourceManager("Pentakubus.Properties.Resources", typeof(Resources).Assembly);
                    Resources.resourceMan = temp;
                }
                return Resources.resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return Resources.resourceCulture;
            }
            set
            {
                Resources.resourceCulture = value;
            }
        }

        internal static Bitmap buttonHintergrund_4
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("buttonHintergrund_4", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap buttonHintergrund_5
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("buttonHintergrund_5", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap links
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("links", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap oben
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("oben", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap rechts
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("rechts", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap tetrarhon_figur_01c
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("tetrarhon_figur_01c", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap tetrarhon_figur_02a
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("tetrarhon_figur_02a", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap tetrarhon_figur_03a
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("tetrarhon_figur_03a", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap tetrarhon_figur_04
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("tetrarhon_figur_04", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap tetrarhon_figur_05
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("tetrarhon_figur_05", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap tetrarhone_01_B
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("tetrarhone_01_B", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap tetrarhone_02_B
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("tetrarhone_02_B", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap tetrarhone_03_B
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("tetrarhone_03_B", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap tetrarhone_04_B
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("tetrarhone_04_B", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap tetrarhone_05_B
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("tetrarhone_05_B", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap tetrarhone_06_B
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("tetrarhone_06_B", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap tetrarhone_07_B
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("tetrarhone_07_B", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap tetrarhone_08_B
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("tetrarhone_08_B", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap tetrarhone_09_B
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("tetrarhone_09_B", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap tetrarhone_1_B
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("tetrarhone_1_B", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap tetrarhone_10_B
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("tetrarhone_10_B", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap tetrarhone_11_B
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("tetrarhone_11_B", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap tetrarhone_12_B
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("tetrarhone_12_B", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap tetrarhone_13_B
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("tetrarhone_13_B", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap tetrarhone_14_B
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("tetrarhone_14_B", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap tetrarhone_2_B
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("tetrarhone_2_B", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap tetrarhone_3_B
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("tetrarhone_3_B", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap tetrarhone_4_B
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("tetrarhone_4_B", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap tetrarhone_4_B1
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("tetrarhone_4_B1", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap TetrarhonHexFigur_01
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("TetrarhonHexFigur_01", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap TetrarhonHexFigur_02
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("TetrarhonHexFigur_02", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap TetrarhonHexFigur_03
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("TetrarhonHexFigur_03", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap TetrarhonHexFigur_04
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("TetrarhonHexFigur_04", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap unten
        {
            get
            {
                object @object = Resources.ResourceManager.GetObject("unten", Resources.resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal Resources()
        {
        }
    }
}
