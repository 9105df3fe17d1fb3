/*
 * Kinds of problem found on a work history day.
 */
namespace Dratara.Rcp.Application.Services.CalculationEngine.Common
{
    public enum TaDiscrepancyType
    {
        MissingEntry, MissingExit, NoEvents, OutOfDefinition
    }
}
