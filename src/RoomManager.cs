/*
 * Holds room IDs grouped per room, plus one color per room, and moves through them by relative
 * steps: both index setters add the assigned value as an offset rather than storing it, and ignore
 * steps outward from either end.
 */
using UnityEngine;

public class RoomManager : MonoBehaviour
{
    /// <summary>
    /// Each inner array lists one room's view IDs, so the valid view range depends on the current
    /// room.
    /// </summary>
    string[][] _rooms = 
    { 
        new string[] { "A2", "A1", "A3" }, 
        new string[] { "B1" }, 
        new string[] { "C1", "C2", "C3" } 
    };

    Color[] _roomsColors = { Color.red, Color.green, Color.blue };

    private int _roomIndex = 0;
    private int _viewIndex = 1;

    public int viewIndex
    {
        get
        {
            return _viewIndex;
        }
        set
        {
            // At an end, only an inward step is added: in the first room at view 2, +1 is ignored
            // and -1 gives view 1.
            if (0 < _viewIndex && _viewIndex < _rooms[_roomIndex].Length - 1)
            { _viewIndex += value; }

            else if (0 < _viewIndex && value < 0)
            { _viewIndex += value; }

            else if (_viewIndex < _rooms[_roomIndex].Length - 1 && value > 0)
            { _viewIndex += value; }
        }
    }

    public int roomIndex
    {
        get
        {
            return _roomIndex;
        }
        set
        {
            if (0 < _roomIndex && _roomIndex < _rooms.Length - 1)
            { _roomIndex += value; }

            else if (0 < _roomIndex && value < 0)
            { _roomIndex += value; }

            else if (_roomIndex < _rooms.Length - 1 && value > 0)
            { _roomIndex += value; }

            // Changing room can leave the view past the new room's end; the first room's view 2
            // becomes view 0 in the second.
            if (_rooms[_roomIndex].Length - 1 < _viewIndex)
            { _viewIndex = _rooms[_roomIndex].Length - 1; }
        }
    }

    public string actualRoom
    {
        get
        {
            return _rooms[_roomIndex][_viewIndex];
        }
    }

    public Color actualRoomColor
    {
        get
        {
            return _roomsColors[_roomIndex];
        }
    }
}
