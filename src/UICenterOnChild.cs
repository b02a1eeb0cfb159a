/*
 * Runs a horizontal car selector that shows one car at a time. Recenter snaps the active child
 * nearest world x 0 onto x 0 when the component is enabled and after a drag. It then sets the
 * widgets from whether that car is owned. CarBuyed is the purchase step: it relies on closestName
 * from an earlier Recenter, takes that car's price from the money kept in ObscuredPrefs, marks the
 * car owned and switches the same widgets to the owned state. Both methods share the PlayerPrefs
 * keys "carNbuyed", where 1 means owned.
 */
using UnityEngine;

public partial class UICenterOnChild : MonoBehaviour
{
    // The centred car, "Item1" to "Item12".
    public string closestName;
    /// <summary>
    /// Purchase prices of cars 1 to 12. Recenter packs them into an array so car N reads index N-1,
    /// and CarBuyed subtracts the one matching closestName.
    /// </summary>
    public int car1cost, car2cost, car3cost, car4cost, car5cost, car6cost, car7cost, car8cost, car9cost, car10cost, car11cost, car12cost;
    // Three prices for each car, one per upgrade level, in money and in points.
    public int[] carupgradecostengine1, carupgradecostengine2, carupgradecostengine3, carupgradecostengine4, carupgradecostengine5, carupgradecostengine6,
        carupgradecostengine7, carupgradecostengine8, carupgradecostengine9, carupgradecostengine10, carupgradecostengine11, carupgradecostengine12;
    public int[] carupgradecostrpengine1, carupgradecostrpengine2, carupgradecostrpengine3, carupgradecostrpengine4, carupgradecostrpengine5, carupgradecostrpengine6,
        carupgradecostrpengine7, carupgradecostrpengine8, carupgradecostrpengine9, carupgradecostrpengine10, carupgradecostrpengine11, carupgradecostrpengine12;
    /// <summary>
    /// Shown only while the centred car is not owned, together with ButtonBuy.
    /// </summary>
    public Transform Zamok;
    public GameObject ButtonBuy;
    /// <summary>
    /// Shown only while the centred car is owned, the opposite state to Zamok and ButtonBuy.
    /// </summary>
    public GameObject[] UpgradeButtons;
    /// <summary>
    /// The two total labels get RefreshLabel after a purchase; carCostLabel shows an unowned car's
    /// price and carries a UITweener that CarBuyed plays.
    /// </summary>
    public GameObject LabelTotalMoney, LabelTotalRP, carCostLabel;
    // The upgrade offered by CheckCarUpgrade, for the confirm dialog.
    public string upgradeName, upgradeNameNumber;
    public int minusMoney, minusRP, nextUpgradeMoney, nextUpgradeRP;

    /// <summary>
    /// Runs Recenter on each enable, so the shown lock, buy and upgrade state is read again from
    /// the stored ownership keys.
    /// </summary>
    void OnEnable()
    {
        Recenter();
    }

    /// <summary>
    /// Snaps the row after a drag ends, so a car is left at x 0 rather than between two.
    /// </summary>
    void OnDragEnd()
    {
        Recenter();
    }

    /// <summary>
    /// Moves the row so that its active child nearest x 0 sits at x 0, keeps that child's name in
    /// closestName and shows the car's state: owned, the upgrade buttons; else the lock, the buy
    /// button and the car's cost.
    /// </summary>
    public void Recenter()
    {
        // Looks for the active child whose world x is closest to 0.
        Transform closest = null;
        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform child = transform.GetChild(i);
            // Inactive children are skipped, and the strict comparison keeps the earlier child on
            // a tie. For example, children at x -0.3 and 0.5 give -0.3 as the closest.
            if (child.gameObject.activeInHierarchy && (closest == null || Mathf.Abs(child.position.x) < Mathf.Abs(closest.position.x)))
            {
                closest = child;
            }
        }
        // With no active child the row does not move, and closestName and the widgets keep their
        // previous state.
        if (closest == null)
        {
            return;
        }
        // Shifting the parent by minus the child's world x puts that child at x 0. For example, a
        // child at -0.3 moves the row by +0.3.
        transform.position = transform.position - new Vector3(closest.position.x, 0f, 0f);
        closestName = closest.name;
        // Reads the number after "Item", so "Item10" gives 10. A name not in that form makes
        // int.Parse throw after closestName is set but before any widget changes.
        int car = int.Parse(closestName.Substring("Item".Length));
        // A missing key reads as 0, so a car counts as owned only once its key holds 1.
        bool owned = PlayerPrefs.GetInt("car" + car + "buyed") == 1;
        Zamok.gameObject.SetActive(!owned);
        ButtonBuy.SetActive(!owned);
        for (int i = 0; i < UpgradeButtons.Length; ++i)
        {
            UpgradeButtons[i].SetActive(owned);
        }
        // Only an unowned car gets a price label; an owned car leaves the label text as it was.
        if (!owned)
        {
            // Car N maps to costs[N-1], so the parsed number must be 1 to 12 to index this array.
            int[] costs = { car1cost, car2cost, car3cost, car4cost, car5cost, car6cost, car7cost, car8cost, car9cost, car10cost, car11cost, car12cost };
            carCostLabel.GetComponent<UILabel>().text = "$ " + costs[car - 1];
        }
    }

    /// <summary>
    /// Each branch repeats the same steps for its own car number. A closestName that matches none
    /// of Item1 to Item12 changes no money or ownership, but the label refresh and the copy loop
    /// below still run.
    /// </summary>
    public void CarBuyed()
    {
        if (closestName.Equals("Item1"))
        {
            // Money is read and written through ObscuredPrefs, while the ownership key on the next
            // line goes to plain PlayerPrefs, so the two are stored separately.
            CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.SetInt("PlayerMoney", CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.GetInt("PlayerMoney") - car1cost);
            PlayerPrefs.SetInt("car1buyed", 1);
            Zamok.gameObject.SetActive(false);
            ButtonBuy.SetActive(false);
            for (int i = 0; i < UpgradeButtons.Length; ++i)
            {
                UpgradeButtons[i].SetActive(true);
            }
        }
        else if (closestName.Equals("Item2"))
        {
            CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.SetInt("PlayerMoney", CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.GetInt("PlayerMoney") - car2cost);
            PlayerPrefs.SetInt("car2buyed", 1);
            Zamok.gameObject.SetActive(false);
            ButtonBuy.SetActive(false);
            for (int i = 0; i < UpgradeButtons.Length; ++i)
            {
                UpgradeButtons[i].SetActive(true);
            }
        }
        else if (closestName.Equals("Item3"))
        {
            CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.SetInt("PlayerMoney", CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.GetInt("PlayerMoney") - car3cost);
            PlayerPrefs.SetInt("car3buyed", 1);
            Zamok.gameObject.SetActive(false);
            ButtonBuy.SetActive(false);
            for (int i = 0; i < UpgradeButtons.Length; ++i)
            {
                UpgradeButtons[i].SetActive(true);
            }
        }
        else if (closestName.Equals("Item4"))
        {
            CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.SetInt("PlayerMoney", CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.GetInt("PlayerMoney") - car4cost);
            PlayerPrefs.SetInt("car4buyed", 1);
            Zamok.gameObject.SetActive(false);
            ButtonBuy.SetActive(false);
            for (int i = 0; i < UpgradeButtons.Length; ++i)
            {
                UpgradeButtons[i].SetActive(true);
            }
        }
        else if (closestName.Equals("Item5"))
        {
            CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.SetInt("PlayerMoney", CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.GetInt("PlayerMoney") - car5cost);
            PlayerPrefs.SetInt("car5buyed", 1);
            Zamok.gameObject.SetActive(false);
            ButtonBuy.SetActive(false);
            for (int i = 0; i < UpgradeButtons.Length; ++i)
            {
                UpgradeButtons[i].SetActive(true);
            }
        }
        else if (closestName.Equals("Item6"))
        {
            CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.SetInt("PlayerMoney", CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.GetInt("PlayerMoney") - car6cost);
            PlayerPrefs.SetInt("car6buyed", 1);
            Zamok.gameObject.SetActive(false);
            ButtonBuy.SetActive(false);
            for (int i = 0; i < UpgradeButtons.Length; ++i)
            {
                UpgradeButtons[i].SetActive(true);
            }
        }
        else if (closestName.Equals("Item7"))
        {
            CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.SetInt("PlayerMoney", CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.GetInt("PlayerMoney") - car7cost);
            PlayerPrefs.SetInt("car7buyed", 1);
            Zamok.gameObject.SetActive(false);
            ButtonBuy.SetActive(false);
            for (int i = 0; i < UpgradeButtons.Length; ++i)
            {
                UpgradeButtons[i].SetActive(true);
            }
        }
        else if (closestName.Equals("Item8"))
        {
            CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.SetInt("PlayerMoney", CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.GetInt("PlayerMoney") - car8cost);
            PlayerPrefs.SetInt("car8buyed", 1);
            Zamok.gameObject.SetActive(false);
            ButtonBuy.SetActive(false);
            for (int i = 0; i < UpgradeButtons.Length; ++i)
            {
                UpgradeButtons[i].SetActive(true);
            }
        }
        else if (closestName.Equals("Item9"))
        {
            CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.SetInt("PlayerMoney", CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.GetInt("PlayerMoney") - car9cost);
            PlayerPrefs.SetInt("car9buyed", 1);
            Zamok.gameObject.SetActive(false);
            ButtonBuy.SetActive(false);
            for (int i = 0; i < UpgradeButtons.Length; ++i)
            {
                UpgradeButtons[i].SetActive(true);
            }
        }
        else if (closestName.Equals("Item10"))
        {
            CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.SetInt("PlayerMoney", CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.GetInt("PlayerMoney") - car10cost);
            PlayerPrefs.SetInt("car10buyed", 1);
            Zamok.gameObject.SetActive(false);
            ButtonBuy.SetActive(false);
            for (int i = 0; i < UpgradeButtons.Length; ++i)
            {
                UpgradeButtons[i].SetActive(true);
            }
        }
        else if (closestName.Equals("Item11"))
        {
            CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.SetInt("PlayerMoney", CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.GetInt("PlayerMoney") - car11cost);
            PlayerPrefs.SetInt("car11buyed", 1);
            Zamok.gameObject.SetActive(false);
            ButtonBuy.SetActive(false);
            for (int i = 0; i < UpgradeButtons.Length; ++i)
            {
                UpgradeButtons[i].SetActive(true);
            }
        }
        else if (closestName.Equals("Item12"))
        {
            CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.SetInt("PlayerMoney", CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.GetInt("PlayerMoney") - car12cost);
            PlayerPrefs.SetInt("car12buyed", 1);
            Zamok.gameObject.SetActive(false);
            ButtonBuy.SetActive(false);
            for (int i = 0; i < UpgradeButtons.Length; ++i)
            {
                UpgradeButtons[i].SetActive(true);
            }
        }
        // SendMessage asks each total label to run RefreshLabel, so the shown totals pick up the
        // new stored money.
        LabelTotalMoney.SendMessage("RefreshLabel");
        LabelTotalRP.SendMessage("RefreshLabel");
        // Plays the cost label's tween backwards, with false as the direction, after any purchase
        // branch has run.
        carCostLabel.GetComponent<UITweener>().Play(false);
        // Copies every owned car, 1 to 12, into a key "ItemN" set to 1. Keys for unowned cars are
        // not touched, so this loop never clears one. For example, after buying car 3 with car 1
        // already owned, Item1 and Item3 hold 1.
        for (int i = 1; i < 13; ++i)
        {
            if (PlayerPrefs.GetInt("car" + i + "buyed") == 1)
            {
                PlayerPrefs.SetInt("Item" + i, 1);
            }
        }
    }
}
