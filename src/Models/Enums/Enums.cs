/*
 * Enumerations for the choice-valued car parameters of CarParametersSettings; XmlSerializer writes
 * each value by its member name.
 */
namespace D07.Models.Enums
{
    public enum FuelTypes
    {
        LPG,
        CNG
    }

    public enum IgnitionTypes
    {
        Coil,
        DoubleCoil,
        SingleCoil
    }

    public enum Injections
    {
        Injection,
        SingleInjectionector,
        DoubleInjectionector
    }

    public enum PRMSources
    {
        Sensor,
        Nozzle
    }
}
