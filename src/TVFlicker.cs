using UnityEngine;

public class TVFlicker : MonoBehaviour
{
    [SerializeField]
    private float Flicker;
    [SerializeField]
    private float FlickerSpeed;

    private Light light;
    private float startLightIntensity;

    // Start is called before the first frame update
    private void Start()
    {
        light = GetComponent<Light>();
        startLightIntensity = light.intensity;
    }

    // Update is called once per frame
    private void Update()
    {
        float x = Time.time;
        // Nested sines at unrelated rates keep the pattern irregular; intensity stays within
        // Flicker above or below its starting value.
        float result = Mathf.Sin(x * 3.17f * FlickerSpeed + Mathf.Cos(x * 7.18f * FlickerSpeed) + Mathf.Sin(x * 1.89f * FlickerSpeed + 0.71f * FlickerSpeed)) * Flicker;
        light.intensity = startLightIntensity + result;
    }
}
