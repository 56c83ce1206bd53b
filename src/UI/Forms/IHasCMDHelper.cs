using D07.Client.Helpers;

namespace D07.Client.UI.Forms
{
    /// <summary>
    /// A form that hands its CMDHelper to the panels placed on it
    /// </summary>
    public interface IHasCMDHelper
    {
        CMDHelper CMDHelper { get; }
    }
}
