/// <summary>
/// Callback signatures for resetting views, reporting connection state and status or time text,
/// signalling test start and end, and passing new database rows.
/// </summary>
internal delegate void ResetViewAllDelegate();
internal delegate void SetConnectionStatusDelegate(bool status);
internal delegate void SetStateResultDelegate(string status);
internal delegate void SetTimeDelegate(string time);
internal delegate void TestCompleteDelegate();
internal delegate void TestStartDelegate();
internal delegate void UpdateDataBaseDelegate(TOS5300.DataBase.RowItem newRow);
