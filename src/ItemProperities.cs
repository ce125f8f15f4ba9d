/*
 * Mutable record for one level item: a start point (X1, Y1), a true-slot point (X2, Y2), the
 * sprite name and the group a Slot must match. ItemCreator reads the coordinates as layout pixels
 * and replaces them with world units. Whether they hold pixels or world units therefore depends on
 * whether createItems has already run on the entry.
 */
using UnityEngine;

public class ItemProperities {
    private float PositionX1, PositionY1, PositionX2, PositionY2;
	private string name, group;

	public ItemProperities(float X1, float Y1, float X2, float Y2, string nameStr, string gr){
        PositionX1 = X1;
        PositionY1 = Y1;
        PositionX2 = X2;
        PositionY2 = Y2;
        name = nameStr;
		group = gr;
    }

    public void setCoordinateX1(float X1) {
        PositionX1 = X1;
    }

	public void setCoordinateY1(float Y1) {
        PositionY1 = Y1;
    }

	public void setCoordinateX2(float X2) {
        PositionX2 = X2;
    }

	public void setCoordinateY2(float Y2) {
        PositionY2 = Y2;
    }

    public float getCoordinateX1(){
		return PositionX1;
    }

	public float getCoordinateY1(){
		return PositionY1;
	}

	public float getCoordinateX2(){
        return PositionX2;
    }

	public float getCoordinateY2(){
		return PositionY2;
	}

	public string getGroup(){
		return group;
	}

	public void setGroup(string groupName){
		group = groupName;
	}

	public void setName(string nameStr){
		name = nameStr;
	}

	public string getName(){
		return name;
	}
}
