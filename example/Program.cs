// Plays the game's part: sets the platform that Unity would report, then makes one call into the scripts.
// example <platform> <class> <method> [arguments...], e.g. LinuxPlayer AndroidAPI Notify "Come back" 5
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

Application.platform = Enum.Parse<RuntimePlatform>(args[0]);
var type = typeof(AndroidAPI).Assembly.GetType(args[1], true);
var method = type.GetMethod(args[2]);
var values = method.GetParameters()
    .Select((parameter, i) => Convert.ChangeType(args[i + 3], parameter.ParameterType, CultureInfo.InvariantCulture))
    .ToArray();
method.Invoke(method.IsStatic ? null : type.GetProperty("Instance").GetValue(null), values);
