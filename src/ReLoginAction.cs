/*
 * Logs in again through the SDK using a JSON parameter that must carry UserId and Token. These go
 * to GameWorld.SDKLogin together with an ext JSON holding app_id.
 */
using UnityEngine;

using LitJson;

using Panda;
using Panda.Packet;

public class ReLoginAction : ActionBase
{
    public bool isDone = false;

    private string userInfo;
    public ReLoginAction()
        : base()
    {
    }

    public ReLoginAction(string Param)
        : base(Param)
    {
        userInfo = Param;
    }

    public override void DoAction()
    {
		base.DoAction();

        // An empty parameter or a missing key returns before isDone is set, so IsDone stays false.
        if (string.IsNullOrEmpty(userInfo)) return;
        JsonData jd = JsonMapper.ToObject(userInfo);

        if (!jd.Contains("UserId") || !jd.Contains("Token"))
        {
            return;
        }

        JsonData testData = new JsonData();

        testData["app_id"] = "YOUR_APP_ID";

        C2S_SdkLogin arg = new C2S_SdkLogin()
        {
            sdkType = SDK_TYPE.SDK_EnjoyGame,
            arg1 = jd["UserId"].ToString(),
            arg2 = jd["Token"].ToString(),
            ext = testData.ToJson()
        };

        GameWorld.Instance.SDKLogin(arg);

        isDone = true;
    }

    public override bool IsDone()
    {
        return isDone;
    }
}
