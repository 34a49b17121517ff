namespace ZaldeTro
{
    /// <summary>Приём команд от других программ (карты)</summary>
    public interface IReceiver
    {
        /// <summary>Вызывается с текстом каждой принятой команды</summary>
        MessageReceivedDelegate Received { get; set; }
    }
}
