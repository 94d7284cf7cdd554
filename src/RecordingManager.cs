/// <summary>
/// The battle recording: while recording, the actions are written in order; in playback they are
/// read back and executed one by one, each read once the one before has played (BattleScene
/// plays them). SetData also loads the data of a server reply to read.
/// </summary>
public class RecordingManager
{
    public static RecordingManager Instance = new RecordingManager();

    private SnapShot recording = new SnapShot();
    private SnapShot data = new SnapShot(null);
    private RecordingActionType actionType = RecordingActionType.None;
    private uint[] actionParameters = new uint[0];

    public RecordingState State { get; set; }

    public bool IsPlaying
    {
        get { return State != RecordingState.IsRecording; }
    }

    /// <summary>
    /// What was recorded so far.
    /// </summary>
    public byte[] RecordedData
    {
        get { return recording.ToArray(); }
    }

    /// <summary>
    /// Writes an action, its type then its parameters, while recording.
    /// </summary>
    public void Record(RecordingActionType Type, params uint[] Parameters)
    {
        if (State != RecordingState.IsRecording)
        {
            return;
        }
        recording.WriteByte((byte)Type);
        recording.WriteByte((byte)Parameters.Length);
        foreach (uint Parameter in Parameters)
        {
            recording.WriteUInt(Parameter);
        }
    }

    public void SetData(byte[] Data)
    {
        data = new SnapShot(Data);
    }

    public int ReadInt()
    {
        return data.ReadInt();
    }

    public uint ReadUInt()
    {
        return data.ReadUInt();
    }

    /// <summary>
    /// Reads the next action of the data and executes it; past the last one the playback ends.
    /// </summary>
    public void ReadAction()
    {
        if (!data.HasData)
        {
            actionType = RecordingActionType.None;
            actionParameters = new uint[0];
            State = RecordingState.IsRecording;
            return;
        }
        actionType = (RecordingActionType)data.ReadByte();
        actionParameters = new uint[data.ReadByte()];
        for (int i = 0; i < actionParameters.Length; ++i)
        {
            actionParameters[i] = data.ReadUInt();
        }
        ExecuteAction();
    }

    /// <summary>
    /// Sends the action last read to the listeners of RecordingEvent.ExecuteAction.
    /// </summary>
    public void ExecuteAction()
    {
        if (actionType != RecordingActionType.None)
        {
            EventDispatcher.TriggerEvent(RecordingEvent.ExecuteAction, actionType, actionParameters);
        }
    }
}
