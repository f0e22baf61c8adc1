/*
 * Runs the two scripts frame by frame: each input line may move the ball or press or release one
 * key, then Maze and Follower get their private Update at a fixed 0.02 second step, and the maze
 * angles and follower position come back as one text line.
 */
using System.Globalization;
using System.Reflection;
using UnityEngine;

public class Program {
    public MazeRotation Maze = new MazeRotation();
    public Follow Follower = new Follow();
    public Transform Ball = new Transform();

    static void Main() {
        var game = new Program();
        string line;
        while ((line = Console.ReadLine()) != null)
            Console.WriteLine(game.Frame(line));
    }

    public Program() {
        // Held is static and outlives a Program, so clearing it here gives each new Program, such
        // as each test's, no leftover held keys.
        Input.Held.Clear();
        Follower.Obj = Ball;
        Call(Maze, "Start");
        Call(Follower, "Start");
    }

    public string Frame(string line) {
        Input.Down.Clear();
        Input.Up.Clear();
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 4 && words[0] == "ball") {
            var v = words.Skip(1).Select(w => float.Parse(w, CultureInfo.InvariantCulture)).ToArray();
            Ball.position = new Vector3(v[0], v[1], v[2]);
        } else if (words.Length == 1) {
            // The first character picks press or release, with anything but '+' releasing; the
            // rest names the key case-insensitively, so "+w" presses W.
            var key = Enum.Parse<KeyCode>(words[0][1..], true);
            if (words[0][0] == '+') {
                Input.Down.Add(key);
                Input.Held.Add(key);
            } else {
                Input.Up.Add(key);
                Input.Held.Remove(key);
            }
        }
        Time.deltaTime = 0.02f;
        Call(Maze, "Update");
        Call(Follower, "Update");
        return $"maze {Show(Maze.transform.eulerAngles)} follower {Show(Follower.transform.position)}";
    }

    /// <summary>
    /// Finds only non-public instance methods; a name that is not found makes the Invoke call
    /// throw.
    /// </summary>
    public static void Call(object script, string method) =>
        script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);

    static string Show(Vector3 v) => string.Create(CultureInfo.InvariantCulture, $"({v.x:F1}, {v.y:F1}, {v.z:F1})");
}
