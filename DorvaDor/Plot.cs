/// <summary>
/// A mining plot. class_wb only creates it; plot details come from the department's web service.
/// </summary>
public class Plot
{
}
