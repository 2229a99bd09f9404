/// <summary>
/// One factor for a target from a source, kept until removed (periodical) or for good (permanent).
/// </summary>
public class Multiplicator
{
    public Multiplicator(double value, MultiplicationSource multiplicationSource, MultiplicationTarget multiplicationTarget, MultiplicatorType multiplicatorType)
    {
        Value = value;
        MultiplicationSource = multiplicationSource;
        MultiplicationTarget = multiplicationTarget;
        MultiplicatorType = multiplicatorType;
    }

    public double Value { get; private set; }
    public MultiplicationSource MultiplicationSource { get; private set; }
    public MultiplicationTarget MultiplicationTarget { get; private set; }
    public MultiplicatorType MultiplicatorType { get; private set; }
}
