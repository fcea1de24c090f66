// Stands in for the same SDK under its older AIS names: each stands on its PRIDALIN class (in
// PRIDALIN.cs) without a second copy of the logic. AISLocalization keeps a text length.
using UnityEngine;

namespace AIS
{
    public class InputX : PRIDALIN.InputX { }

    public class AISLocalization : MonoBehaviour
    {
        public float TextMaxLength;
    }
}

namespace AIS.Promotion
{
    public class AISPromotion : PRIDALIN.Promotion.PRIDALINPromotion { }
}

public class AISExitPopupInteraction : PRIDALINExitPopupInteraction { }
