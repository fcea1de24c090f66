// Stands in for the promotion, ad and input SDK the scripts use (its fuller names, PRIDALIN; the
// AIS names in AIS.cs stand on these). Ads and promotions show nothing: they tell the host.
using UnityEngine;

namespace PRIDALIN
{
    /// <summary>
    /// The engine's input while enabled; nothing while disabled.
    /// </summary>
    public class InputX
    {
        public static bool enabled = true;

        public static Vector3 mousePosition
        {
            get { return enabled ? Input.mousePosition : Vector3.zero; }
        }

        public static bool GetMouseButtonDown(int button)
        {
            return enabled && Input.GetMouseButtonDown(button);
        }

        public static bool GetMouseButtonUp(int button)
        {
            return enabled && Input.GetMouseButtonUp(button);
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return enabled && Input.GetKeyUp(key);
        }
    }
}

namespace PRIDALIN.Promotion
{
    public class PRIDALINPromotion : MonoBehaviour
    {
        public static PRIDALINPromotion Instance;

        void Awake()
        {
            Instance = this;
        }

        public void AtGameStart()
        {
            Engine.Tell("promotion: at game start");
        }
    }
}

namespace PRIDALIN.Ads
{
    public class PRIDALINAdmanager : MonoBehaviour
    {
        public static PRIDALINAdmanager Instance;

        void Awake()
        {
            Instance = this;
        }

        public void ShowInterstitial()
        {
            Engine.Tell("ad: interstitial");
        }
    }
}

namespace WhoAreYou_SantaSurferAdventure
{
    public class DownloadPopUpAtStart : MonoBehaviour
    {
        public void openCustomGameInMarcket()
        {
            Engine.Tell("open store page: promoted game");
        }
    }
}

/// <summary>
/// Keeps whether the home view shows, for the SDK's exit popup.
/// </summary>
public class PRIDALINExitPopupInteraction
{
    public static bool isHomeView;

    public static void HomeViewStarted()
    {
        isHomeView = true;
    }

    public static void HomeViewEnded()
    {
        isHomeView = false;
    }
}

public class MoreButtonManager : MonoBehaviour
{
    public static MoreButtonManager instance;
    public Renderer moreButton;

    void Awake()
    {
        instance = this;
    }

    public void SetMoreButton(Renderer button)
    {
        moreButton = button;
    }
}
