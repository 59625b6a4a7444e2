/*
 * Names three regression model kinds: linear, logarithmic and power.
 */
namespace JaldeRa.Utilities.Regression
{
    public enum RegressionType
    {
        Linear,
        Logarithmic,
        Power
    }
}
