/*
 * Prints the recycle confirm setting, sets it from args[0], reprints it.
 */
using System;
using Prinotix.SplineFlow.WinApi;

Console.WriteLine(Shell32.GetRecycleConfirm());
// Any argument other than exactly "on" turns the setting off.
Shell32.SetRecycleConfirm(args[0] == "on");
Console.WriteLine(Shell32.GetRecycleConfirm());
