using UnityEngine;
using UnityEngine.UI;

public class ArrowsButton : MonoBehaviour
{
    Button arrow;
    GameManager gameManager;
    RoomManager roomManager;

    /// <summary>
    /// Step added to the current index by the room or view setters, not an absolute index; its sign
    /// picks the direction.
    /// </summary>
    public int direction;

    public bool arrowsOrNProom; //Si c'est pour les fleches ou les n°room

    // Start is called before the first frame update
    void Start()
    {
        gameManager = GameObject.Find("GameManager").GetComponent<GameManager>();
        roomManager = gameManager.room.GetComponent<RoomManager>();
        arrow = GetComponent<Button>();

        if (arrowsOrNProom)
            arrow.onClick.AddListener(Arrow);

        else
            arrow.onClick.AddListener(NProom);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void Arrow()
    {
        // The setter adds direction to the view index rather than storing it.
        roomManager.viewIndex = direction;

        // Only the text is refreshed here, since a view change stays in the same room and its
        // colour is unchanged.
        gameManager.updateID(roomManager.actualRoom);
    }

    public void NProom()
    {
        // Changing room can also pull the view index back to fit the new room.
        roomManager.roomIndex = direction;
        
        gameManager.updateID(roomManager.actualRoom, roomManager.actualRoomColor);
    }
}
