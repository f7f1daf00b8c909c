/*
 * Converts the date in the first argument to Unix seconds and back, printing both, then prints the
 * current Unix time.
 */
#:project ../src
using System;
using Aldario.Common.TimeConversions;

long unixTime = UnixTimeConverter.ConvertToUnixTime(DateTime.Parse(args[0]));
Console.WriteLine(unixTime);
Console.WriteLine(UnixTimeConverter.ConvertFromUnixTime(unixTime).ToString("yyyy-MM-ddTHH:mm:ss"));
Console.WriteLine(UnixTimeConverter.GetUnixTimeNow());
