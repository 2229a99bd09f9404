/*
 * Immutable data passed from providers to the worker: when to deliver, plus the title and message
 * already localized.
 */
using System;

public class NotificationRequest
{
    public NotificationRequest(DateTime deliveryTime, string localizedTitle, string localizedMessage)
    {
        DeliveryTime = deliveryTime;
        LocalizedTitle = localizedTitle;
        LocalizedMessage = localizedMessage;
    }

    public DateTime DeliveryTime { get; private set; }
    public string LocalizedTitle { get; private set; }
    public string LocalizedMessage { get; private set; }
}
