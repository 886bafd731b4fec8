// Plays the Unity player's part: makes the component, sets what the Inspector would, and shows both boxes.
using System;

var config = new JenkinsBuildConfig { configFileURL = args[0] };
NativeWinAlert.productName = args[1];
Console.WriteLine ( NativeWinAlert.Error ( "Cannot load " + config.configFileURL, "Build" ) );
Console.WriteLine ( NativeWinAlert.InfoOkCancel ( "Build with " + config.configFileURL + "?", "Build" ) );
