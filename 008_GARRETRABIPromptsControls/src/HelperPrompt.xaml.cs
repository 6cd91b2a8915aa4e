/*
 * Declares two plain enums: TimeType with AM and PM, and SliderMode with SINGLE and DUAL.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
namespace GARRETRA.BI.Prompts.Controls
{
     public enum TimeType
    {
        AM,PM
    }
    public enum SliderMode
    {
        SINGLE,DUAL
    }
}
