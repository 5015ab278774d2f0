namespace Avatar
{
    /// <summary>
    /// 当前单据的房间
    /// </summary>
    public static class Room
    {
        public static string RoomNo { get; set; }
    }
}
