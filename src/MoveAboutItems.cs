/*
 * Slides one wide panel sideways so that a single page of item details is in view, choosing the
 * page from flags read off the shared FlagManager singleton. Each OpenItemN method tests its
 * item's flags and, when they match, calls one ITEMn_m method. Each ITEMn_m method only sets the
 * panel's local x to a fixed multiple of 2500, with y and z at zero. Counting the ITEM methods
 * from zero in the order they are declared, page k sits at x = 2500 * k, so ITEM3_2, the eighth
 * method, is at 17500.
 */
using UnityEngine;

public class MoveAboutItems : MonoBehaviour
{




    /// <summary>
    /// Container whose local position decides which item page shows. It must be assigned in the
    /// Inspector, because every ITEM method reads its transform.
    /// </summary>
    public GameObject PanelItems;


    /// <summary>
    /// Moves to the first page of item 1 only when flags 11 and 78 are set and flags 79 and 80 are
    /// both clear. In any other case the panel stays where it was.
    /// </summary>
    public void OpenItem1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[78] == true && !SingletonMonoBehaviour<FlagManager>.Instance.flags[79] && !SingletonMonoBehaviour<FlagManager>.Instance.flags[80])
        {
            ITEM1_1();
        }
    }

    /// <summary>
    /// Both branches need flags 12 and 81 set, and flag 82 then picks the page: clear gives 7500
    /// and set gives 10000. If 12 or 81 is clear, nothing moves.
    /// </summary>
    public void OpenItem2()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] == true && !SingletonMonoBehaviour<FlagManager>.Instance.flags[82])
        {
            ITEM2_1();
        }
        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[12] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[81] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[82] == true)
        {
            ITEM2_2();
        }
    }

    /// <summary>
    /// Same pattern as item 2, with flag 112 choosing between 15000 when clear and 17500 when set,
    /// once flags 13 and 83 are both set.
    /// </summary>
    public void OpenItem3()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[83] == true && !SingletonMonoBehaviour<FlagManager>.Instance.flags[112])
        {
            ITEM3_1();
        }

        else if (SingletonMonoBehaviour<FlagManager>.Instance.flags[13] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[83] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[112] == true)
        {
            ITEM3_2();
        }
    }

    /// <summary>
    /// Items 4 to 6 each have a single gated page, reached when the item's flag and its paired flag
    /// (85, 87 or 89) are both set.
    /// </summary>
    public void OpenItem4()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[14] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[85] == true)
        {
            ITEM4_1();
        }
    }

    public void OpenItem5()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[15] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[87] == true)
        {
            ITEM5_1();
        }
    }

    public void OpenItem6()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[16] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[89] == true)
        {
            ITEM6_1();
        }
    }



    /// <summary>
    /// The position is assigned directly with no tween, so the page switch lands at once, in the
    /// frame the call is made.
    /// </summary>
    public void ITEM1_1()
    {
        PanelItems.transform.localPosition = new Vector3(0, 0, 0);
    }

    public void ITEM1_2()
    {
        PanelItems.transform.localPosition = new Vector3(2500, 0, 0);
    }

    public void ITEM1_3()
    {
        PanelItems.transform.localPosition = new Vector3(5000, 0, 0);
    }

    public void ITEM2_1()
    {
        PanelItems.transform.localPosition = new Vector3(7500, 0, 0);
    }

    public void ITEM2_2()
    {
        PanelItems.transform.localPosition = new Vector3(10000, 0, 0);
    }

    public void ITEM2_3()
    {
        PanelItems.transform.localPosition = new Vector3(12500, 0, 0);
    }

    public void ITEM3_1()
    {
        PanelItems.transform.localPosition = new Vector3(15000, 0, 0);
    }

    public void ITEM3_2()
    {
        PanelItems.transform.localPosition = new Vector3(17500, 0, 0);
    }

    public void ITEM3_3()
    {
        PanelItems.transform.localPosition = new Vector3(20000, 0, 0);
    }

    public void ITEM4_1()
    {
        PanelItems.transform.localPosition = new Vector3(22500, 0, 0);
    }

    public void ITEM4_2()
    {
        PanelItems.transform.localPosition = new Vector3(25000, 0, 0);
    }

    public void ITEM4_3()
    {
        PanelItems.transform.localPosition = new Vector3(27500, 0, 0);
    }

    public void ITEM5_1()
    {
        PanelItems.transform.localPosition = new Vector3(30000, 0, 0);
    }

    public void ITEM5_2()
    {
        PanelItems.transform.localPosition = new Vector3(32500, 0, 0);
    }

    public void ITEM5_3()
    {
        PanelItems.transform.localPosition = new Vector3(35000, 0, 0);
    }

    public void ITEM6_1()
    {
        PanelItems.transform.localPosition = new Vector3(37500, 0, 0);
    }

    public void ITEM6_2()
    {
        PanelItems.transform.localPosition = new Vector3(40000, 0, 0);
    }

    public void ITEM6_3()
    {
        PanelItems.transform.localPosition = new Vector3(42500, 0, 0);
    }
}
