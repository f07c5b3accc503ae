/*
 * Turns global fog off just before the chosen camera renders and back on before every other
 * camera, using the render pipeline's per-camera callback. The handler is subscribed in Start and
 * removed in OnDestroy.
 */
using UnityEngine;
using UnityEngine.Rendering;

public class IgnoreFogOnCamera : MonoBehaviour
{
    public Camera cameraWithoutFog; 

    void Start()
    {

        RenderPipelineManager.beginCameraRendering += OnBeginCameraRendering;
    }

    void OnDestroy()
    {

        RenderPipelineManager.beginCameraRendering -= OnBeginCameraRendering;
    }

    private void OnBeginCameraRendering(ScriptableRenderContext context, Camera camera)
    {
        if (camera == cameraWithoutFog)
        {

            RenderSettings.fog = false;
        }
        else
        {

            RenderSettings.fog = true;
        }
    }
}
