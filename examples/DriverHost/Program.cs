// The iOS host's part (filled in with the issue "Driver: the app builds and starts").
Console.WriteLine("DriverHost");
