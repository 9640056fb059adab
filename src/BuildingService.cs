/*
 * Plain data models for a building layout: a building holds lists of floors, chambers and rooms, a
 * chamber holds sub-chambers, and a room carries ids, state values, grid coordinates and row and
 * column spans. The only logic maps a horizontal room index to the chamber that contains it by
 * adding up each chamber's room count in list order.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Security.Permissions;
using System.Xml.XPath;
using System.Xml.Serialization;
using QuariDex.Entities;
using QuariDex.Data;

namespace QuariDex.Services
{
//楼栋创建业务类
public class BuildingModel
{
    public String bName;
    public String bAddress;
    public String bRemark;
    public String bPlanSubmitDate;

    public List<FloorModel> Floors = new List<FloorModel>();
    public List<ChamberModel> Chambers = new List<ChamberModel>();
    public List<RoomModel> Rooms = new List<RoomModel>();

    public BuildingModel()
    {

    }
    /// <summary>
    /// Adds up cRoomNum over Chambers in order until the running total reaches x. For example,
    /// counts 3 and 4 map x from 1 to 3 to the first chamber and x from 4 to 7 to the second; any x
    /// above the total returns null.
    /// </summary>
    public ChamberModel GetChamberByIndexX(int x)
    {
        int currentX=0;
        foreach (ChamberModel c in Chambers)
        {
            currentX = currentX + c.cRoomNum;
            if (currentX >= x)
            {
                return c;
            }
        }
        return null;
    }
}
public class FloorModel
{
    public String fName;
}
public class ChamberModel
{
    public String cName;
    public int cRoomNum;
    public String cAddress;
    public List<SubChamberModel> SubChambers = new List<SubChamberModel>();

    public ChamberModel()
    {

    }
}
public class SubChamberModel
{
    public String subcName;
}
public class RoomModel
{
    public String rName;
    public int rID;
    public int modelID;

    public int rState;
    public int rExtraState;

    public int rColspan;
    public int rRowspan;

    public int rCoordinateX;
    public int rCoordinateY;

    public int isModi = 0;
}
}
