/*
 * Declares a delegate type for void handlers that receive a single C1Chart.
 */
using C1.Win.C1Chart;

namespace GALMEVIA
{
    internal delegate void GeneralPropertyChangedHandler(C1Chart chart);
}
