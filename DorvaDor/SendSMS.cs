namespace SendSMS
{
    /// <summary>
    /// SMS sender of the permit request. class_wb only creates it; the department's web service
    /// sends the messages.
    /// </summary>
    public class sms
    {
    }
}
