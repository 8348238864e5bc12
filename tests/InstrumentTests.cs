using System;
using System.IO;
using UnityEngine;
using Xunit;

// Each instrument as a scene holds it: one GameObject with an Animator, the tap script and the Shift script,
// driven frame by frame through the stand-in engine. Objects of earlier tests stay in the scene and are
// driven too, each on its own Animator; the new object's scripts run last in a frame.
public class InstrumentTests
{
  private const float FrameLength = 0.01f;

  public static TheoryData<Type, KeyCode, string, double, string, bool> Instruments => new()
  {
    { typeof(ambient), KeyCode.A, "ambient", 2.4, "A", true },
    { typeof(animation), KeyCode.F, "klikihak", 0.2, "F ", false },
    { typeof(bass), KeyCode.S, "bass", 1.1, "S ", true },
    { typeof(guitar), KeyCode.D, "guitar", 1.1, "D", true },
    { typeof(hihat), KeyCode.F, "hihat", 1.1, "F ", true },
    { typeof(kick), KeyCode.H, "kick", 1.1, "H ", true },
    { typeof(klikihak), KeyCode.F, "klikihak2", 0.2, "F ", false },
    { typeof(krychle), KeyCode.A, "krychle", 1.3, "A ", true },
    { typeof(perspektiva), KeyCode.S, "perspektiva", 0.2, "S ", true },
    { typeof(silver), KeyCode.J, "silver", 1.1, "J ", true },
    { typeof(snare), KeyCode.K, "snare", 1, "K", true },
    { typeof(synth), KeyCode.L, "synth", 2.3, "L ", true },
  };

  private static (Animator anim, dynamic shift) Scene(Type tap)
  {
    var instrument = new GameObject(tap.Name);
    var anim = instrument.AddComponent<Animator>();
    instrument.AddComponent(tap);
    return (anim, instrument.AddComponent(tap.Assembly.GetType(tap.Name + "Shift")));
  }

  // One frame with the keys held, then they are let go; returns the last line logged in that frame.
  private static string Press(params KeyCode[] keys)
  {
    var log = new StringWriter();
    var stdout = Console.Out;
    Console.SetOut(log);
    Engine.Frame(FrameLength, keys);
    Console.SetOut(stdout);
    Engine.Frame(FrameLength);
    var lines = log.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    return lines.Length > 0 ? lines[^1] : null;
  }

  private static void Wait(double seconds)
  {
    for (int frame = (int) Math.Round(seconds / FrameLength); frame > 0; frame--)
      Engine.Frame(FrameLength);
  }

  [Theory]
  [MemberData(nameof(Instruments))]
  public void TapTurnsTheBoolOnUntilItsDelay(Type tap, KeyCode key, string parameter, double delay, string log, bool _)
  {
    var (anim, _) = Scene(tap);
    Assert.Equal(log, Press(key));
    Assert.True(anim.GetBool(parameter));
    Wait(delay - FrameLength - 0.05);
    Assert.True(anim.GetBool(parameter));
    Wait(0.1);
    Assert.False(anim.GetBool(parameter));
  }

  [Theory]
  [MemberData(nameof(Instruments))]
  public void ShiftFlipsTheLoopOnAndOff(Type tap, KeyCode key, string parameter, double delay, string _, bool loopLogs)
  {
    var (anim, shift) = Scene(tap);
    string on = Press(KeyCode.LeftShift, key);
    Assert.True(anim.GetBool(parameter));
    Assert.True(shift.loopAktivni);
    Wait(delay + 0.1);
    Assert.True(anim.GetBool(parameter));
    Assert.True(shift.loopAktivni);
    string off = Press(KeyCode.LeftShift, key);
    Assert.False(anim.GetBool(parameter));
    Assert.False(shift.loopAktivni);
    if (loopLogs)
      Assert.Equal(new[] { $"{key} Shift", $"{key} Shift ukonci" }, new[] { on, off });
  }

  [Fact]
  public void ASecondTapDoesNotPutOffTheFirstReset()
  {
    var (anim, _) = Scene(typeof(bass));
    Press(KeyCode.S);
    Wait(0.5);
    Press(KeyCode.S);
    Wait(0.6); // 1.13 s after the first press, 0.61 s after the second
    Assert.False(anim.GetBool("bass"));
  }
}
