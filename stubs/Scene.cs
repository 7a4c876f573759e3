// Start that does the Unity editor's part: builds the scene that the editor would load, with the
// links that its inspector holds, starts it, and clicks the buttons named on standard input.
using System;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public static class Scene
{
    public static void Load()
    {
        GameObject.scene.Clear();

        GameObject room = new GameObject("Room");
        room.AddComponent<Renderer>();
        room.AddComponent<RoomManager>();

        GameManager gameManager = new GameObject("GameManager").AddComponent<GameManager>();
        gameManager.room = room;
        gameManager.textMeshID = new GameObject("ID").AddComponent<TextMeshProUGUI>();

        AddButton("left", -1, true);
        AddButton("right", 1, true);
        AddButton("previous", -1, false);
        AddButton("next", 1, false);

        GameObject.StartAll();
    }

    static void AddButton(string name, int direction, bool arrowsOrNProom)
    {
        GameObject button = new GameObject(name);
        button.AddComponent<Button>();
        ArrowsButton arrows = button.AddComponent<ArrowsButton>();
        arrows.direction = direction;
        arrows.arrowsOrNProom = arrowsOrNProom;
    }

    // Clicks the button of that name; a name that is no button clicks nothing.
    public static void Click(string name)
    {
        GameObject.Find(name)?.GetComponent<Button>()?.onClick.Invoke();
    }

    // The ID text and the room's tint.
    public static string Show()
    {
        return GameObject.Find("ID").GetComponent<TextMeshProUGUI>().text + " "
            + GameObject.Find("Room").GetComponent<Renderer>().material.color;
    }

    static void Main()
    {
        Load();
        Console.WriteLine(Show());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Click(line.Trim());
            Console.WriteLine(Show());
        }
    }
}
