/*
 * Reflects over the built ARM library and checks three things: how the coclass is wired, how each
 * call and event matches between interface and class, and the enum's numbers. DispIdOf and
 * ParametersOf are shared by the facts, and each fact reads only metadata, so their order does not
 * matter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using ARM;
using Xunit;

namespace ARM.Tests {

// COM cannot run here, so these tests read the built library and check the contract that each job
// rests on: the control is created through ARMClass, each call and event crosses under the DispId
// and parameters the control knows, and each data field under the control's number.
public class ARMClassTests {
  /// <summary>
  /// If the member has no DispIdAttribute, GetCustomAttribute returns null and the property read
  /// throws, which fails the test.
  /// </summary>
  static int DispIdOf(MemberInfo member) {
    return ((DispIdAttribute)Attribute.GetCustomAttribute(member, typeof(DispIdAttribute))).Value;
  }

  /// <summary>
  /// Only parameter types are compared, in declaration order, so a by-ref short differs from a
  /// plain short while parameter names are ignored.
  /// </summary>
  static Type[] ParametersOf(MethodInfo method) {
    return method.GetParameters().Select(p => p.ParameterType).ToArray();
  }

  [Fact]
  public void EachCallOfTheControlCrossesUnderItsDispId() {
    var coClass = (CoClassAttribute)Attribute.GetCustomAttribute(typeof(ARMClass), typeof(CoClassAttribute));
    Assert.Equal(typeof(ARMClassClass), coClass.CoClass);
    Assert.Equal(typeof(IARMClass).GUID, typeof(ARMClass).GUID);
    Assert.True(typeof(ARMClass).IsAssignableFrom(typeof(ARMClassClass)));

    // The map pairs each interface method with its implementing class method at the same index,
    // which the loop below relies on.
    var map = typeof(ARMClassClass).GetInterfaceMap(typeof(IARMClass));
    Assert.Equal(typeof(IARMClass).GetMethods().Length, map.InterfaceMethods.Length);
    for (int i = 0; i < map.InterfaceMethods.Length; i++) {
      MethodInfo call = map.InterfaceMethods[i], target = map.TargetMethods[i];
      Assert.Equal(call.Name, target.Name);
      Assert.Equal(ParametersOf(call), ParametersOf(target));
      Assert.Equal(call.ReturnType, target.ReturnType);
      Assert.Equal(DispIdOf(call), DispIdOf(target));
    }
    // All three font accessors must share -512, the standard COM stock Font property id.
    foreach (var font in new[] { "get_Font", "let_Font", "set_Font" }) {
      Assert.Equal(-512, DispIdOf(typeof(IARMClass).GetMethod(font)));
    }
  }

  [Fact]
  public void EachEventOfTheControlIsAnEventWithItsParameters() {
    var source = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
      typeof(IARMClassEvents_Event), typeof(ComEventInterfaceAttribute));
    Assert.Equal(typeof(IARMClassEvents), source.SourceInterface);
    // The event provider must implement the event interface and offer a constructor taking one
    // object.
    Assert.True(typeof(IARMClassEvents_Event).IsAssignableFrom(source.EventProvider));
    Assert.NotNull(source.EventProvider.GetConstructor(new[] { typeof(object) }));

    foreach (var method in typeof(IARMClassEvents).GetMethods()) {
      // Each source-interface method is matched by name to an event on both types, comparing its
      // parameters with the delegate's Invoke.
      foreach (var type in new[] { typeof(IARMClassEvents_Event), typeof(ARMClassClass) }) {
        var handler = type.GetEvent(method.Name).EventHandlerType.GetMethod("Invoke");
        Assert.Equal(ParametersOf(method), ParametersOf(handler));
      }
    }
    // OnKeyPress must pass its short by reference, so the ref is checked explicitly.
    Assert.Equal(new[] { typeof(short).MakeByRefType() },
      ParametersOf(typeof(IARMClassEvents_OnKeyPressEventHandler).GetMethod("Invoke")));
  }

  [Fact]
  public void EachDataFieldKeepsTheControlsNumber() {
    var expected = new Dictionary<string, int> {
      { "SERIAL_NUM", 201 }, { "SPECIAL_ID", 202 }, { "DATA_PARTITION", 204 }, { "PRODUCT_NAME", 205 },
      { "PRODUCT_VERSION", 206 }, { "DESCRIPTION", 208 }, { "INT_VAL1", 209 }, { "INT_VAL2", 210 },
      { "INT_VAL3", 211 }, { "INT_VAL4", 212 }, { "STRING_VAL1", 213 }, { "STRING_VAL2", 214 },
      { "NT_USER", 215 }
    };
    // A missing, extra or renumbered name makes the two dictionaries differ.
    Assert.Equal(expected, Enum.GetNames(typeof(IWhichData))
      .ToDictionary(name => name, name => (int)Enum.Parse(typeof(IWhichData), name)));
  }
};
} // namespace ARM.Tests
