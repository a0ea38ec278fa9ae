// Does the host's part: builds what the scene holds, then, for each argument Handler or Handler=value,
// calls that handler with the value, as a UI button's persistent call does, and prints the state.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityStandardAssets.Utility;

CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
var (inputs, follow) = Scene.Build();
foreach (var arg in args)
{
    var parts = arg.Split('=', 2);
    var handler = typeof(DORMEVIK_MobileInputs).GetMethod(parts[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
    if (handler == null)
    {
        Console.WriteLine($"{arg}: no handler of that name");
        continue;
    }
    handler.Invoke(inputs, handler.GetParameters().Select(p => Convert.ChangeType(parts[1], p.ParameterType)).ToArray());
    var state = typeof(DORMEVIK_MobileInputs).GetFields()
        .Where(f => f.FieldType == typeof(bool) || f.FieldType == typeof(int))
        .Select(f => $"{f.Name}={f.GetValue(inputs)}");
    Console.WriteLine($"{arg}: {string.Join(" ", state)} target={Array.IndexOf(inputs.cameraPosition, follow.target)} distance={follow.distance} height={follow.height}");
}

public static class Scene
{
    /// <summary>
    /// The component on its GameObject, a camera GameObject with a Camera and a SmoothFollow, and four viewpoints.
    /// </summary>
    public static (DORMEVIK_MobileInputs, SmoothFollow) Build()
    {
        var inputs = new GameObject().AddComponent<DORMEVIK_MobileInputs>();
        var cameraObject = new GameObject();
        inputs.dormevik_Camera = cameraObject.AddComponent<Camera>();
        var follow = cameraObject.AddComponent<SmoothFollow>();
        inputs.cameraPosition = Enumerable.Range(0, 4).Select(_ => new GameObject().transform).ToArray();
        return (inputs, follow);
    }
}
