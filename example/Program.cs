// Plays the engine's part through the stand-in in stubs/UnityEngine: makes the scene, then turns each line of
// standard input into frames and prints the Animator bools that are on.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

const float FrameLength = 0.02f;
string[] instruments =
  { "ambient", "animation", "bass", "guitar", "hihat", "kick", "klikihak", "krychle", "perspektiva", "silver", "snare", "synth" };
string[] bools =
  { "ambient", "bass", "guitar", "hihat", "kick", "klikihak", "klikihak2", "krychle", "perspektiva", "silver", "snare", "synth" };

// ToList makes the objects once, before the loop; left as a lazy Select, each Any at the end would
// build and register a fresh set of GameObjects.
var animators = instruments.Select(name =>
{
  var instrument = new GameObject(name);
  instrument.AddComponent(typeof(bass).Assembly.GetType(name));
  instrument.AddComponent(typeof(bass).Assembly.GetType(name + "Shift"));
  return instrument.AddComponent<Animator>();
}).ToList();

string line;
while ((line = Console.ReadLine()) != null)
{
  string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
  // A blank line yields no words, so it takes the key branch with nothing to reject and plays two
  // keyless frames.
  if (words.FirstOrDefault() == "wait")
  {
    if (words.Length != 2 || !double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds))
    {
      Console.WriteLine("wait takes a number of seconds: wait 1.5");
      continue;
    }
    // Rounds to whole frames: "wait 1.5" gives 75 frames of 0.02 s, and a zero or negative time
    // gives none.
    for (int frame = (int) Math.Round(seconds / FrameLength); frame > 0; frame--)
      Engine.Frame(FrameLength);
  }
  else
  {
    // The match is case-sensitive, so "a" is rejected while "A" passes.
    string wrong = words.FirstOrDefault(word => !Enum.IsDefined(typeof(KeyCode), word));
    if (wrong != null)
    {
      Console.WriteLine($"{wrong} is no key; keys are {string.Join(" ", Enum.GetNames(typeof(KeyCode)))}");
      continue;
    }
    Engine.Frame(FrameLength, words.Select(Enum.Parse<KeyCode>).ToArray());
    // This keyless frame lets the keys go, so the same key on the next line counts as a fresh
    // press for GetKeyDown.
    Engine.Frame(FrameLength);
  }
  // A bool is listed once, in the order of bools, if any of the Animators has it on.
  Console.WriteLine(string.Join(" ", new[] { "on:" }.Concat(bools.Where(name => animators.Any(anim => anim.GetBool(name))))));
}
