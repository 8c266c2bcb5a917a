/// <summary>
/// IMetricSource supplies the position FindAt hit-tests; IValueStore declares nothing.
/// </summary>
public interface IValueStore
{
}

public interface IMetricSource
{
	int GetX();

	int GetY();
}
