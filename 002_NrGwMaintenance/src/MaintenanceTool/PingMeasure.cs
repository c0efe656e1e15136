/*
 * Declares an empty class with only a parameterless constructor, holding no state or behaviour.
 */
namespace MaintenanceTool
{
    class PingMeasure
    {
        public PingMeasure()
        {

        }
    }
}
