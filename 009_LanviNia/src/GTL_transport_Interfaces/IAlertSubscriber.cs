#pragma warning disable

namespace GTL_transport_Interfaces {
/// <summary>
/// One subscriber of an alert subscription: a user id with a group flag, separate email and SMS
/// flags, a retain-notification flag and override targets for each delivery channel.
/// </summary>
public interface IAlertSubscriber : IMediaType, ITransportModel
{
string userId  {
get;
set;
}

bool group  {
get;
set;
}

bool sendEmail  {
get;
set;
}

bool sendSMS  {
get;
set;
}

bool retainNotification  {
get;
set;
}

string overrideEmail  {
get;
set;
}

string overrideSMS  {
get;
set;
}

}

}
