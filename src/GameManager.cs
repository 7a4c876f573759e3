using UnityEngine;
using UnityEngine.UIElements;
using TMPro;

public class GameManager : MonoBehaviour
{

    RoomManager _roomManager;

    public TextMeshProUGUI textMeshID;

    public GameObject room;

    // Start is called before the first frame update
    void Start()
    {
        _roomManager = room.GetComponent<RoomManager>();
        updateID(_roomManager.actualRoom, _roomManager.actualRoomColor);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Text-only overload, used when the room and so its tint have not changed.
    /// </summary>
    public void updateID(string newID)
    {
        textMeshID.text = "ID : " + newID;
    }


    public void updateID(string newID, Color roomColor)
    {
        textMeshID.text = "ID : " + newID;
        // Setting material.color gives the room model its own material instance, so only that
        // object is tinted.
        room.GetComponent<Renderer>().material.color = roomColor;
    }
}
