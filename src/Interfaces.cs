public interface IValueStore
{
}

public interface IMetricSource
{
	int GetFirstMetric();

	int GetSecondMetric();
}
