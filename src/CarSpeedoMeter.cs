/*
 * Each frame, converts the attached Rigidbody's velocity to mph or kph and draws it as a label
 * near the bottom-left of the screen; Start caches the Rigidbody that Update reads.
 */
using UnityEngine;
using UnityEngine.UI;

public class CarSpeedoMeter : MonoBehaviour
{
    [HideInInspector]
    public float speed;

    Rigidbody m_Rigidbody;

    [SerializeField]
    public SpeedType speedTwoType;

    public GUISkin customSkin;
    public string vechileName;
    public float hieghtAdjust = 50;
    public enum SpeedType
    {
        mph,
        kph
    }
    // Start is called before the first frame update
    void Start()
    {
        m_Rigidbody = GetComponent<Rigidbody>();
    }

    // Update is called once per frame
    void Update()
    {
        speed = m_Rigidbody.velocity.magnitude;
        switch (speedTwoType)
        {
            case SpeedType.mph:
                // Metres per second to miles per hour.
                speed *= 2.2369363f;
                break;
            case SpeedType.kph:
                // Metres per second to km/h, e.g. 10 m/s gives 36.
                speed *= 3.6f;
                break;
        }
    }

    private void OnGUI()
    {
        GUI.skin = customSkin;
        // The label's top edge sits hieghtAdjust pixels above the bottom of the screen; F0 rounds
        // the speed to whole units.
        GUI.Label(new Rect(50,Screen.height-hieghtAdjust,250,22),"   "+vechileName+" Speed  "+speed.ToString("F0")+"  "+speedTwoType);
    }
}
