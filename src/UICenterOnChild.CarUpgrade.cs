/*
 * Works out which upgrade tier a car part can take next and opens the matching dialog.
 * CheckCarUpgrade uses the pressed button's name to pick the part (engine, gearbox, suspension or
 * tyres) and the class field closestName to pick one of twelve items. It then walks three saved
 * flags per part to find the first tier not yet taken. It stores that tier's key names and costs
 * in six shared class fields. Next it compares the saved money and RP balances against the cost,
 * and instantiates a confirmation, no-money or no-RP prefab from Resources. The fields are written
 * before any prefab is created; nothing here deducts money or sets a flag.
 */
using System;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using Random = UnityEngine.Random;

public partial class UICenterOnChild : MonoBehaviour
{
		
	/// <summary>
	/// bname picks the part. closestName, read from the class rather than passed in, picks the
	/// item. There is no return value: the result is the six selection fields plus at most one
	/// instantiated prefab. If bname matches none of the four button names, the outer switch has no
	/// default and the call does nothing. If closestName matches none of Item1 to Item12, only the
	/// word error is logged. Example: bname ButtonPLUSTYRES with closestName Item3 leads to the
	/// CarTyres3 flags and the Item3 cost arrays.
	/// </summary>
	public void CheckCarUpgrade(string bname)
	{
		// A C# switch on a string tests exact, case-sensitive equality, so a button name that
		// differs only in letter case falls through every case and nothing happens.
		switch (bname) {
			// Engine branch. Its completion flags are read with PlayerPrefs.GetInt, while the
			// gearbox, suspension and tyre branches read theirs with GetFloat. Whatever writes
			// these keys must store them with the type the branch reads, or the comparison with 0
			// will not see the stored value.
			case "ButtonPLUSENGINE":
				// closestName is a class field, not a parameter, so whatever last assigned it
				// decides the item. The twelve labels Item1 to Item12 map onto the numbered key
				// prefixes and onto the cost arrays with the same number.
				switch (closestName) {
					// The three flags are tried in the order Upgrade1, Upgrade2, Upgrade3, and the
					// first that reads 0 decides the tier. PlayerPrefs returns 0 for a missing
					// key, so a fresh save always lands on tier 1 here.
					case "Item1":
						// Tier 1 prices from element 0 of the money and RP arrays and previews the
						// next tier from element 1.
						if (PlayerPrefs.GetInt("CarEngine1Upgrade1")==0)
						{
							// All six selection fields are assigned before the affordability test,
							// so they stay set whichever of the three prefabs follows, the refusal
							// prefabs included.
							upgradeName="CarEngine1";
							// upgradeNameNumber holds the exact PlayerPrefs key this branch just
							// tested. Code that later records the purchase can write back to that
							// same key and so move the next call on to tier 2.
							upgradeNameNumber="CarEngine1Upgrade1";
							// minusMoney and minusRP carry this tier's price: element 0 of
							// carupgradecostengine1 and carupgradecostrpengine1.
							minusMoney=carupgradecostengine1[0];
							minusRP=carupgradecostrpengine1[0];
							// The next-cost preview reads element 1, so the Item1 arrays need at
							// least two entries even when only tier 1 is on offer. They need three
							// before tier 3 can be priced without an index-out-of-range exception.
							nextUpgradeMoney=carupgradecostengine1[1];
							nextUpgradeRP=carupgradecostrpengine1[1];
							
							// Balance minus cost greater than -1 is, for whole numbers, the same
							// as balance at least cost. With 500 money and a price of 500 the
							// difference is 0, which passes; with 499 it is -1, which fails. Both
							// money and RP must pass before the confirmation prefab is created.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine1[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine1[0]) > -1 )
							{				
								// Resources.Load looks up the prefab by name under a Resources
								// folder and returns null if there is none, and Instantiate then
								// throws. The three prefab names here must match the asset names
								// exactly.
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine1[0])<0)
							{
								// This branch runs only after the combined test failed. Money is
								// checked before RP, so a player short of both sees the no-money
								// prefab. Example: money 100 against a price of 300 gives -200, so
								// UIRootNOMONEY is shown whatever the RP balance.
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine1[0])<0)
							{
								// This branch runs when money passed but RP did not. Example:
								// money 1000 against 300 and RP 4 against 5 fails the first test
								// on RP; money gives 700, which is not below 0, and RP gives -1,
								// so UIRootNORP is shown.
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetInt("CarEngine1Upgrade2")==0)
						{
							// Tier 2 is entered only when CarEngine1Upgrade1 is non-zero and
							// CarEngine1Upgrade2 reads 0. The price moves to element 1 and the
							// preview to element 2.
							upgradeName="CarEngine1";
							upgradeNameNumber="CarEngine1Upgrade2";
							minusMoney=carupgradecostengine1[1];
							minusRP=carupgradecostrpengine1[1];
							nextUpgradeMoney=carupgradecostengine1[2];
							nextUpgradeRP=carupgradecostrpengine1[2];
							
							// Each condition in this chain reads the balances from ObscuredPrefs
							// again rather than caching them, so every test sees the stored value
							// at that moment.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine1[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine1[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine1[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine1[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
								
							}
						} else if (PlayerPrefs.GetInt("CarEngine1Upgrade3")==0)
						{
							// Last tier: the price comes from element 2. There is no element 3 to
							// preview, so both next-cost fields are set to 0 instead.
							upgradeName="CarEngine1";
							upgradeNameNumber="CarEngine1Upgrade3";
							minusMoney=carupgradecostengine1[2];
							minusRP=carupgradecostrpengine1[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							// Worked case for the final Item1 tier: with money 2000 and RP 40
							// against element-2 prices of 2000 and 41, money gives 0 and passes,
							// RP gives -1 and fails. The chain then skips the money branch and
							// shows UIRootNORP.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine1[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine1[2]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine1[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine1[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
								
							}
						}
   
       
						// If all three Item1 engine flags are non-zero, no branch runs. No field
						// is touched, so the selection fields keep whatever an earlier call left
						// in them, and no prefab appears.
						break;
					// Item2 repeats the Item1 pattern with the CarEngine2 keys and the
					// carupgradecostengine2 and carupgradecostrpengine2 arrays; only the digit in
					// the names differs.
					case "Item2":
						// Only the value 0 opens tier 1. Any other stored integer, such as 1 or
						// -1, counts as taken and moves the check on to Upgrade2.
						if (PlayerPrefs.GetInt("CarEngine2Upgrade1")==0)
						{
							// upgradeName keeps the part-and-item prefix, CarEngine2, shared by
							// all three tiers. upgradeNameNumber adds the tier suffix.
							upgradeName="CarEngine2";
							upgradeNameNumber="CarEngine2Upgrade1";
							minusMoney=carupgradecostengine2[0];
							minusRP=carupgradecostrpengine2[0];
							nextUpgradeMoney=carupgradecostengine2[1];
							nextUpgradeRP=carupgradecostrpengine2[1];
							
							// Example for Item2 tier 1: money 750 with price 600 gives 150; RP 12
							// with price 12 gives 0. Both exceed -1, so UIRootSUREupgrade is
							// loaded.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine2[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine2[0]) > -1 )
							{
							
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine2[0])<0)
							{
								// Money short takes precedence over RP short, because the else-if
								// chain stops at the first true branch.
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine2[0])<0)
							{
								// When the combined test fails, at least one difference is
								// negative, so one of the two refusal branches runs and exactly
								// one prefab appears.
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetInt("CarEngine2Upgrade2")==0)
						{
							// Item2 tier 2 prices from element 1, after CarEngine2Upgrade1 has
							// become non-zero.
							upgradeName="CarEngine2";
							upgradeNameNumber="CarEngine2Upgrade2";
							minusMoney=carupgradecostengine2[1];
							minusRP=carupgradecostrpengine2[1];
							nextUpgradeMoney=carupgradecostengine2[2];
							nextUpgradeRP=carupgradecostrpengine2[2];
							
							// Example: money 0 against element 1 priced at 0 gives 0 and passes. A
							// zero-cost tier is always affordable as long as the other currency
							// also passes.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine2[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine2[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine2[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine2[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetInt("CarEngine2Upgrade3")==0)
						{
							// Final Item2 tier, priced from element 2, with the preview cleared to
							// 0.
							upgradeName="CarEngine2";
							upgradeNameNumber="CarEngine2Upgrade3";
							minusMoney=carupgradecostengine2[2];
							minusRP=carupgradecostrpengine2[2];
							// The next-cost fields are zeroed only on this third branch; the first
							// two always copy a real array element into them.
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							// Tier 3 follows the same greater-than -1 rule. With money 3000
							// against 3500 the difference is -500, so the no-money prefab is
							// shown.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine2[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine2[2]) > -1 )
							{
	Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine2[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine2[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// Leaving the Item2 case without a match on any flag leaves the fields
						// unchanged, just as for Item1.
						break;
					// Item3 engine: same three-step walk over the CarEngine3 keys and the Item3
					// cost arrays.
					case "Item3":
						// A fresh save reads 0 here because PlayerPrefs.GetInt returns 0 for a key
						// that was never written.
						if (PlayerPrefs.GetInt("CarEngine3Upgrade1")==0)
						{
							// These assignments do not depend on the player's balances, so they
							// run even when the player cannot afford the tier.
							upgradeName="CarEngine3";
							upgradeNameNumber="CarEngine3Upgrade1";
							minusMoney=carupgradecostengine3[0];
							minusRP=carupgradecostrpengine3[0];
							nextUpgradeMoney=carupgradecostengine3[1];
							nextUpgradeRP=carupgradecostrpengine3[1];
							
							// Example: money 1200 and RP 30 against Item3 tier-1 prices of 1000
							// and 25 give 200 and 5, so UIRootSUREupgrade.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine3[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine3[0]) > -1 )
							{
							
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine3[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine3[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetInt("CarEngine3Upgrade2")==0)
						{
							// Item3 tier 2 is reached once CarEngine3Upgrade1 is non-zero,
							// whatever CarEngine3Upgrade3 holds.
							upgradeName="CarEngine3";
							upgradeNameNumber="CarEngine3Upgrade2";
							minusMoney=carupgradecostengine3[1];
							minusRP=carupgradecostrpengine3[1];
							nextUpgradeMoney=carupgradecostengine3[2];
							nextUpgradeRP=carupgradecostrpengine3[2];
							
							// If the confirmation is shown and a later step deducts minusMoney,
							// the balance left equals the difference computed in this test: money
							// 900 against 800 leaves 100.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine3[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine3[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine3[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine3[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetInt("CarEngine3Upgrade3")==0)
						{
							// Item3 final tier: element 2 is the price and the preview is 0.
							upgradeName="CarEngine3";
							upgradeNameNumber="CarEngine3Upgrade3";
							minusMoney=carupgradecostengine3[2];
							minusRP=carupgradecostrpengine3[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							// Money exactly equal to the element-2 price passes, because a
							// difference of 0 is greater than -1.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine3[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine3[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine3[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine3[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// With all three CarEngine3 flags set, nothing is assigned and no dialog
						// opens.
						break;
					// Item4 engine: CarEngine4 keys priced from carupgradecostengine4 and
					// carupgradecostrpengine4.
					case "Item4":
						// The Upgrade2 and Upgrade3 flags are not read while this Upgrade1 flag is
						// 0, so tier 1 is chosen even if a later flag was set first.
						if (PlayerPrefs.GetInt("CarEngine4Upgrade1")==0)
						{
							upgradeName="CarEngine4";
							upgradeNameNumber="CarEngine4Upgrade1";
							minusMoney=carupgradecostengine4[0];
							minusRP=carupgradecostrpengine4[0];
							nextUpgradeMoney=carupgradecostengine4[1];
							nextUpgradeRP=carupgradecostrpengine4[1];
							
							// Example: money 450 against 500 gives -50 and fails, so the chain
							// moves on to the money check and shows UIRootNOMONEY.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine4[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine4[0]) > -1 )
							{
							
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine4[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine4[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetInt("CarEngine4Upgrade2")==0)
						{
							// Item4 tier 2 uses element 1 for the price and element 2 for the
							// preview.
							upgradeName="CarEngine4";
							upgradeNameNumber="CarEngine4Upgrade2";
							minusMoney=carupgradecostengine4[1];
							minusRP=carupgradecostrpengine4[1];
							nextUpgradeMoney=carupgradecostengine4[2];
							nextUpgradeRP=carupgradecostrpengine4[2];
							
							// Example: RP 0 against an element-1 RP price of 1 gives -1, which
							// fails. If money passed, UIRootNORP follows.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine4[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine4[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine4[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine4[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetInt("CarEngine4Upgrade3")==0)
						{
							// Item4 last tier: price from element 2, both next-cost fields set to
							// 0.
							upgradeName="CarEngine4";
							upgradeNameNumber="CarEngine4Upgrade3";
							minusMoney=carupgradecostengine4[2];
							minusRP=carupgradecostrpengine4[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							// Example: money 5000 and RP 100 against 4000 and 80 give 1000 and 20,
							// so the confirmation prefab is created.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine4[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine4[2]) > -1 )
							{
							
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine4[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine4[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of Item4; if all three flags were already set, no branch above ran.
						break;
					// Item5 engine, driven by the CarEngine5 keys and the Item5 cost arrays.
					case "Item5":
						if (PlayerPrefs.GetInt("CarEngine5Upgrade1")==0)
						{
							upgradeName="CarEngine5";
							upgradeNameNumber="CarEngine5Upgrade1";
							minusMoney=carupgradecostengine5[0];
							minusRP=carupgradecostrpengine5[0];
							nextUpgradeMoney=carupgradecostengine5[1];
							nextUpgradeRP=carupgradecostrpengine5[1];
							
							// Example: money 999 against 1000 gives -1 and fails by one unit;
							// money 1000 gives 0 and passes.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine5[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine5[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine5[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine5[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetInt("CarEngine5Upgrade2")==0)
						{
							// Item5 tier 2, chosen once CarEngine5Upgrade1 is non-zero and
							// CarEngine5Upgrade2 is still 0.
							upgradeName="CarEngine5";
							upgradeNameNumber="CarEngine5Upgrade2";
							minusMoney=carupgradecostengine5[1];
							minusRP=carupgradecostrpengine5[1];
							nextUpgradeMoney=carupgradecostengine5[2];
							nextUpgradeRP=carupgradecostrpengine5[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine5[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine5[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine5[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine5[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetInt("CarEngine5Upgrade3")==0)
						{
							// Item5 final tier: no preview, so nextUpgradeMoney and nextUpgradeRP
							// are 0.
							upgradeName="CarEngine5";
							upgradeNameNumber="CarEngine5Upgrade3";
							minusMoney=carupgradecostengine5[2];
							minusRP=carupgradecostrpengine5[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							// Example: money 10 against 0 and RP 2 against 3 give 10 and -1; the
							// first test fails on RP, so UIRootNORP.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine5[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine5[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine5[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine5[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of Item5. Unlike a mismatched closestName, a fully upgraded item
						// leaves no log line.
						break;
					// Item6 engine: CarEngine6 keys with carupgradecostengine6 and
					// carupgradecostrpengine6.
					case "Item6":
						if (PlayerPrefs.GetInt("CarEngine6Upgrade1")==0)
						{
							upgradeName="CarEngine6";
							upgradeNameNumber="CarEngine6Upgrade1";
							minusMoney=carupgradecostengine6[0];
							minusRP=carupgradecostrpengine6[0];
							nextUpgradeMoney=carupgradecostengine6[1];
							nextUpgradeRP=carupgradecostrpengine6[1];
							
							// Example: money 1500 and RP 18 against 1500 and 18 give 0 and 0, the
							// smallest passing differences, so the confirmation opens.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine6[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine6[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine6[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine6[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetInt("CarEngine6Upgrade2")==0)
						{
							// Item6 tier 2 prices from element 1 of the Item6 arrays.
							upgradeName="CarEngine6";
							upgradeNameNumber="CarEngine6Upgrade2";
							minusMoney=carupgradecostengine6[1];
							minusRP=carupgradecostrpengine6[1];
							nextUpgradeMoney=carupgradecostengine6[2];
							nextUpgradeRP=carupgradecostrpengine6[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine6[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine6[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine6[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine6[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetInt("CarEngine6Upgrade3")==0)
						{
							// Item6 last tier; the preview fields become 0 because no fourth price
							// is read.
							upgradeName="CarEngine6";
							upgradeNameNumber="CarEngine6Upgrade3";
							minusMoney=carupgradecostengine6[2];
							minusRP=carupgradecostrpengine6[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine6[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine6[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine6[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine6[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// With all CarEngine6 flags set the call ends here without a dialog.
						break;
					// Item7 engine: same walk over the CarEngine7 keys, priced by the Item7
					// arrays.
					case "Item7":
						if (PlayerPrefs.GetInt("CarEngine7Upgrade1")==0)
						{
							upgradeName="CarEngine7";
							upgradeNameNumber="CarEngine7Upgrade1";
							minusMoney=carupgradecostengine7[0];
							minusRP=carupgradecostrpengine7[0];
							nextUpgradeMoney=carupgradecostengine7[1];
							nextUpgradeRP=carupgradecostrpengine7[1];
							
							// Example: money 2000 against 2500 gives -500 and RP 50 against 60
							// gives -10. Both fail, but money is tested first, so UIRootNOMONEY.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine7[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine7[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine7[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine7[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetInt("CarEngine7Upgrade2")==0)
						{
							// Item7 tier 2: element 1 price, element 2 preview.
							upgradeName="CarEngine7";
							upgradeNameNumber="CarEngine7Upgrade2";
							minusMoney=carupgradecostengine7[1];
							minusRP=carupgradecostrpengine7[1];
							nextUpgradeMoney=carupgradecostengine7[2];
							nextUpgradeRP=carupgradecostrpengine7[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine7[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine7[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine7[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine7[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetInt("CarEngine7Upgrade3")==0)
						{
							// Item7 final tier, priced from element 2.
							upgradeName="CarEngine7";
							upgradeNameNumber="CarEngine7Upgrade3";
							minusMoney=carupgradecostengine7[2];
							minusRP=carupgradecostrpengine7[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine7[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine7[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine7[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine7[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// No branch runs for Item7 once all three flags are non-zero.
						break;
					// Item8 engine: CarEngine8 keys and the Item8 arrays.
					case "Item8":
						if (PlayerPrefs.GetInt("CarEngine8Upgrade1")==0)
						{
							upgradeName="CarEngine8";
							upgradeNameNumber="CarEngine8Upgrade1";
							minusMoney=carupgradecostengine8[0];
							minusRP=carupgradecostrpengine8[0];
							nextUpgradeMoney=carupgradecostengine8[1];
							nextUpgradeRP=carupgradecostrpengine8[1];
							
							// Example: money 8000 and RP 120 against 7000 and 100 give 1000 and
							// 20, so the confirmation prefab is created.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine8[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine8[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine8[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine8[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetInt("CarEngine8Upgrade2")==0)
						{
							// Item8 tier 2, reached only after CarEngine8Upgrade1 is non-zero.
							upgradeName="CarEngine8";
							upgradeNameNumber="CarEngine8Upgrade2";
							minusMoney=carupgradecostengine8[1];
							minusRP=carupgradecostrpengine8[1];
							nextUpgradeMoney=carupgradecostengine8[2];
							nextUpgradeRP=carupgradecostrpengine8[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine8[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine8[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine8[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine8[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetInt("CarEngine8Upgrade3")==0)
						{
							// Item8 last tier: element 2 price, preview cleared.
							upgradeName="CarEngine8";
							upgradeNameNumber="CarEngine8Upgrade3";
							minusMoney=carupgradecostengine8[2];
							minusRP=carupgradecostrpengine8[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine8[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine8[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine8[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine8[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item8 case.
						break;
					// Item9 engine: CarEngine9 keys priced from carupgradecostengine9 and
					// carupgradecostrpengine9.
					case "Item9":
						if (PlayerPrefs.GetInt("CarEngine9Upgrade1")==0)
						{
							upgradeName="CarEngine9";
							upgradeNameNumber="CarEngine9Upgrade1";
							minusMoney=carupgradecostengine9[0];
							minusRP=carupgradecostrpengine9[0];
							nextUpgradeMoney=carupgradecostengine9[1];
							nextUpgradeRP=carupgradecostrpengine9[1];
							
							// Example: money 300 against 300 gives 0, but RP 9 against 10 gives
							// -1, so the first test fails and the chain reaches UIRootNORP.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine9[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine9[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine9[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine9[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetInt("CarEngine9Upgrade2")==0)
						{
							// Item9 tier 2 shifts the price to element 1.
							upgradeName="CarEngine9";
							upgradeNameNumber="CarEngine9Upgrade2";
							minusMoney=carupgradecostengine9[1];
							minusRP=carupgradecostrpengine9[1];
							nextUpgradeMoney=carupgradecostengine9[2];
							nextUpgradeRP=carupgradecostrpengine9[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine9[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine9[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine9[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine9[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetInt("CarEngine9Upgrade3")==0)
						{
							// Item9 final tier with no next-cost preview.
							upgradeName="CarEngine9";
							upgradeNameNumber="CarEngine9Upgrade3";
							minusMoney=carupgradecostengine9[2];
							minusRP=carupgradecostrpengine9[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine9[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine9[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine9[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine9[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item9 case.
						break;
					// Item10 engine: CarEngine10 keys and the Item10 cost arrays. The label is
					// Item10, so Item1 does not match it.
					case "Item10":
						if (PlayerPrefs.GetInt("CarEngine10Upgrade1")==0)
						{
							upgradeName="CarEngine10";
							upgradeNameNumber="CarEngine10Upgrade1";
							minusMoney=carupgradecostengine10[0];
							minusRP=carupgradecostrpengine10[0];
							nextUpgradeMoney=carupgradecostengine10[1];
							nextUpgradeRP=carupgradecostrpengine10[1];
							
							// Example: money 12000 and RP 200 against 10000 and 150 give 2000 and
							// 50, so UIRootSUREupgrade.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine10[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine10[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine10[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine10[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetInt("CarEngine10Upgrade2")==0)
						{
							// Item10 tier 2: element 1 price, element 2 preview.
							upgradeName="CarEngine10";
							upgradeNameNumber="CarEngine10Upgrade2";
							minusMoney=carupgradecostengine10[1];
							minusRP=carupgradecostrpengine10[1];
							nextUpgradeMoney=carupgradecostengine10[2];
							nextUpgradeRP=carupgradecostrpengine10[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine10[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine10[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine10[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine10[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetInt("CarEngine10Upgrade3")==0)
						{
							// Item10 last tier: element 2 price, next cost 0.
							upgradeName="CarEngine10";
							upgradeNameNumber="CarEngine10Upgrade3";
							minusMoney=carupgradecostengine10[2];
							minusRP=carupgradecostrpengine10[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine10[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine10[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine10[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine10[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item10 case.
						break;
					// Item11 engine: CarEngine11 keys with the Item11 arrays.
					case "Item11":
						if (PlayerPrefs.GetInt("CarEngine11Upgrade1")==0)
						{
							upgradeName="CarEngine11";
							upgradeNameNumber="CarEngine11Upgrade1";
							minusMoney=carupgradecostengine11[0];
							minusRP=carupgradecostrpengine11[0];
							nextUpgradeMoney=carupgradecostengine11[1];
							nextUpgradeRP=carupgradecostrpengine11[1];
							
							// Example: money 14000 against 15000 gives -1000, so UIRootNOMONEY
							// whatever the RP result.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine11[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine11[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine11[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine11[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetInt("CarEngine11Upgrade2")==0)
						{
							// Item11 tier 2, priced from element 1.
							upgradeName="CarEngine11";
							upgradeNameNumber="CarEngine11Upgrade2";
							minusMoney=carupgradecostengine11[1];
							minusRP=carupgradecostrpengine11[1];
							nextUpgradeMoney=carupgradecostengine11[2];
							nextUpgradeRP=carupgradecostrpengine11[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine11[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine11[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine11[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine11[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetInt("CarEngine11Upgrade3")==0)
						{
							// Item11 final tier, priced from element 2, with the preview zeroed.
							upgradeName="CarEngine11";
							upgradeNameNumber="CarEngine11Upgrade3";
							minusMoney=carupgradecostengine11[2];
							minusRP=carupgradecostrpengine11[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine11[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine11[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine11[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine11[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item11 case.
						break;
					// Item12 engine, the last item label handled; CarEngine12 keys and the Item12
					// arrays.
					case "Item12":
						if (PlayerPrefs.GetInt("CarEngine12Upgrade1")==0)
						{
							upgradeName="CarEngine12";
							upgradeNameNumber="CarEngine12Upgrade1";
							minusMoney=carupgradecostengine12[0];
							minusRP=carupgradecostrpengine12[0];
							nextUpgradeMoney=carupgradecostengine12[1];
							nextUpgradeRP=carupgradecostrpengine12[1];
							
							// Example: money 20000 and RP 300 against 20000 and 300 give 0 and 0,
							// which pass at the exact boundary.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine12[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine12[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine12[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine12[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetInt("CarEngine12Upgrade2")==0)
						{
							// Item12 tier 2: element 1 price, element 2 preview.
							upgradeName="CarEngine12";
							upgradeNameNumber="CarEngine12Upgrade2";
							minusMoney=carupgradecostengine12[1];
							minusRP=carupgradecostrpengine12[1];
							nextUpgradeMoney=carupgradecostengine12[2];
							nextUpgradeRP=carupgradecostrpengine12[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine12[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine12[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine12[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine12[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetInt("CarEngine12Upgrade3")==0)
						{
							// Item12 last tier: element 2 price, preview cleared to 0.
							upgradeName="CarEngine12";
							upgradeNameNumber="CarEngine12Upgrade3";
							minusMoney=carupgradecostengine12[2];
							minusRP=carupgradecostrpengine12[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine12[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine12[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine12[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine12[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item12 case.
						break;
					// Any other closestName lands here, including a null string, because a switch
					// on a null string with no null case goes to default.
					default:
						// print is MonoBehaviour's shortcut to the Unity console log. The
						// selection fields and dialogs are left untouched, so the previous
						// selection survives.
						print ("error");
						break;
				}
				// Ends the engine part. C# forbids falling through from one non-empty case to the
				// next, so this break is required.
				break;
			// Gearbox branch: the same three-tier walk, but each flag is read with
			// PlayerPrefs.GetFloat and compared with 0. Prices still come from the engine cost
			// arrays with the same item number, so a gearbox tier on ItemN costs exactly what the
			// engine tier on ItemN costs.
			case "ButtonPLUSGEARBOX":
				// The same twelve item labels as the engine branch, mapped onto the CarGearbox1 to
				// CarGearbox12 key prefixes.
				switch (closestName) {
					// Item1 gearbox, using the CarGearbox1 keys and the Item1 cost arrays.
					case "Item1":
						// GetFloat returns 0f for a missing key, so a fresh save starts at tier 1.
						// Any non-zero float, even 0.5, counts as taken.
						if (PlayerPrefs.GetFloat("CarGearbox1Upgrade1")==0)
						{
							// upgradeName and upgradeNameNumber switch to the gearbox key names,
							// while the price fields still come from carupgradecostengine1.
							upgradeName="CarGearbox1";
							upgradeNameNumber="CarGearbox1Upgrade1";
							// Gearbox tier 1 for Item1 costs element 0 of the same arrays the
							// Item1 engine tier 1 uses.
							minusMoney=carupgradecostengine1[0];
							minusRP=carupgradecostrpengine1[0];
							nextUpgradeMoney=carupgradecostengine1[1];
							nextUpgradeRP=carupgradecostrpengine1[1];
							
							// Example: money 600 and RP 6 against 600 and 5 give 0 and 1, so the
							// gearbox confirmation opens.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine1[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine1[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine1[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine1[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarGearbox1Upgrade2")==0)
						{
							// Item1 gearbox tier 2, reached once CarGearbox1Upgrade1 reads
							// non-zero.
							upgradeName="CarGearbox1";
							upgradeNameNumber="CarGearbox1Upgrade2";
							minusMoney=carupgradecostengine1[1];
							minusRP=carupgradecostrpengine1[1];
							nextUpgradeMoney=carupgradecostengine1[2];
							nextUpgradeRP=carupgradecostrpengine1[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine1[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine1[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine1[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine1[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarGearbox1Upgrade3")==0)
						{
							// Item1 gearbox final tier: element 2 price, next cost 0.
							upgradeName="CarGearbox1";
							upgradeNameNumber="CarGearbox1Upgrade3";
							minusMoney=carupgradecostengine1[2];
							minusRP=carupgradecostrpengine1[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine1[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine1[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine1[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine1[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item1 gearbox case.
						break;
					// Item2 gearbox: CarGearbox2 keys priced from the Item2 engine arrays.
					case "Item2":
						// The value is a float compared with the integer literal 0, which C#
						// converts to 0f; only an exact 0 opens this tier.
						if (PlayerPrefs.GetFloat("CarGearbox2Upgrade1")==0)
						{
							upgradeName="CarGearbox2";
							upgradeNameNumber="CarGearbox2Upgrade1";
							minusMoney=carupgradecostengine2[0];
							minusRP=carupgradecostrpengine2[0];
							nextUpgradeMoney=carupgradecostengine2[1];
							nextUpgradeRP=carupgradecostrpengine2[1];
							
							// Example: money 50 against 100 gives -50, so UIRootNOMONEY.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine2[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine2[0]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine2[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine2[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarGearbox2Upgrade2")==0)
						{
							// Item2 gearbox tier 2, element 1 price.
							upgradeName="CarGearbox2";
							upgradeNameNumber="CarGearbox2Upgrade2";
							minusMoney=carupgradecostengine2[1];
							minusRP=carupgradecostrpengine2[1];
							nextUpgradeMoney=carupgradecostengine2[2];
							nextUpgradeRP=carupgradecostrpengine2[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine2[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine2[1]) > -1 )
							{
							
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine2[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine2[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarGearbox2Upgrade3")==0)
						{
							// Item2 gearbox last tier, element 2 price with the preview cleared.
							upgradeName="CarGearbox2";
							upgradeNameNumber="CarGearbox2Upgrade3";
							minusMoney=carupgradecostengine2[2];
							minusRP=carupgradecostrpengine2[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine2[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine2[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine2[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine2[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item2 gearbox case.
						break;
					// Item3 gearbox: CarGearbox3 keys and the Item3 arrays.
					case "Item3":
						if (PlayerPrefs.GetFloat("CarGearbox3Upgrade1")==0)
						{
							upgradeName="CarGearbox3";
							upgradeNameNumber="CarGearbox3Upgrade1";
							minusMoney=carupgradecostengine3[0];
							minusRP=carupgradecostrpengine3[0];
							nextUpgradeMoney=carupgradecostengine3[1];
							nextUpgradeRP=carupgradecostrpengine3[1];
							
							// Example: RP 25 against 25 gives 0, money 400 against 300 gives 100,
							// so the confirmation is shown.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine3[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine3[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine3[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine3[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarGearbox3Upgrade2")==0)
						{
							// Item3 gearbox tier 2, priced from element 1.
							upgradeName="CarGearbox3";
							upgradeNameNumber="CarGearbox3Upgrade2";
							minusMoney=carupgradecostengine3[1];
							minusRP=carupgradecostrpengine3[1];
							nextUpgradeMoney=carupgradecostengine3[2];
							nextUpgradeRP=carupgradecostrpengine3[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine3[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine3[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine3[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine3[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarGearbox3Upgrade3")==0)
						{
							// Item3 gearbox final tier; no fourth element is read.
							upgradeName="CarGearbox3";
							upgradeNameNumber="CarGearbox3Upgrade3";
							minusMoney=carupgradecostengine3[2];
							minusRP=carupgradecostrpengine3[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine3[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine3[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine3[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine3[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item3 gearbox case.
						break;
					// Item4 gearbox: CarGearbox4 keys priced from the Item4 arrays.
					case "Item4":
						if (PlayerPrefs.GetFloat("CarGearbox4Upgrade1")==0)
						{
							upgradeName="CarGearbox4";
							upgradeNameNumber="CarGearbox4Upgrade1";
							minusMoney=carupgradecostengine4[0];
							minusRP=carupgradecostrpengine4[0];
							nextUpgradeMoney=carupgradecostengine4[1];
							nextUpgradeRP=carupgradecostrpengine4[1];
							
							// Example: money 700 against 500 gives 200, RP 3 against 8 gives -5,
							// so UIRootNORP.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine4[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine4[0]) > -1 )
							{
	
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine4[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine4[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarGearbox4Upgrade2")==0)
						{
							// Item4 gearbox tier 2: element 1 price, element 2 preview.
							upgradeName="CarGearbox4";
							upgradeNameNumber="CarGearbox4Upgrade2";
							minusMoney=carupgradecostengine4[1];
							minusRP=carupgradecostrpengine4[1];
							nextUpgradeMoney=carupgradecostengine4[2];
							nextUpgradeRP=carupgradecostrpengine4[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine4[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine4[1]) > -1 )
							{
								
Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine4[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine4[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarGearbox4Upgrade3")==0)
						{
							// Item4 gearbox last tier, preview zeroed.
							upgradeName="CarGearbox4";
							upgradeNameNumber="CarGearbox4Upgrade3";
							minusMoney=carupgradecostengine4[2];
							minusRP=carupgradecostrpengine4[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine4[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine4[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine4[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine4[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item4 gearbox case.
						break;
					// Item5 gearbox: CarGearbox5 keys with the Item5 arrays.
					case "Item5":
						if (PlayerPrefs.GetFloat("CarGearbox5Upgrade1")==0)
						{
							upgradeName="CarGearbox5";
							upgradeNameNumber="CarGearbox5Upgrade1";
							minusMoney=carupgradecostengine5[0];
							minusRP=carupgradecostrpengine5[0];
							nextUpgradeMoney=carupgradecostengine5[1];
							nextUpgradeRP=carupgradecostrpengine5[1];
							
							// Example: money 1000 and RP 10 against 1001 and 10 give -1 and 0;
							// money fails by one, so UIRootNOMONEY.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine5[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine5[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine5[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine5[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarGearbox5Upgrade2")==0)
						{
							// Item5 gearbox tier 2, entered only after CarGearbox5Upgrade1 is
							// non-zero.
							upgradeName="CarGearbox5";
							upgradeNameNumber="CarGearbox5Upgrade2";
							minusMoney=carupgradecostengine5[1];
							minusRP=carupgradecostrpengine5[1];
							nextUpgradeMoney=carupgradecostengine5[2];
							nextUpgradeRP=carupgradecostrpengine5[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine5[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine5[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine5[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine5[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarGearbox5Upgrade3")==0)
						{
							// Item5 gearbox final tier.
							upgradeName="CarGearbox5";
							upgradeNameNumber="CarGearbox5Upgrade3";
							minusMoney=carupgradecostengine5[2];
							minusRP=carupgradecostrpengine5[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine5[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine5[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine5[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine5[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item5 gearbox case.
						break;
					// Item6 gearbox: CarGearbox6 keys priced from the Item6 arrays.
					case "Item6":
						if (PlayerPrefs.GetFloat("CarGearbox6Upgrade1")==0)
						{
							upgradeName="CarGearbox6";
							upgradeNameNumber="CarGearbox6Upgrade1";
							minusMoney=carupgradecostengine6[0];
							minusRP=carupgradecostrpengine6[0];
							nextUpgradeMoney=carupgradecostengine6[1];
							nextUpgradeRP=carupgradecostrpengine6[1];
							
							// Example: money 3000 and RP 40 against 2500 and 35 give 500 and 5, so
							// the confirmation prefab.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine6[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine6[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine6[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine6[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarGearbox6Upgrade2")==0)
						{
							// Item6 gearbox tier 2: element 1 price.
							upgradeName="CarGearbox6";
							upgradeNameNumber="CarGearbox6Upgrade2";
							minusMoney=carupgradecostengine6[1];
							minusRP=carupgradecostrpengine6[1];
							nextUpgradeMoney=carupgradecostengine6[2];
							nextUpgradeRP=carupgradecostrpengine6[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine6[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine6[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine6[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine6[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarGearbox6Upgrade3")==0)
						{
							// Item6 gearbox last tier: element 2 price, preview 0.
							upgradeName="CarGearbox6";
							upgradeNameNumber="CarGearbox6Upgrade3";
							minusMoney=carupgradecostengine6[2];
							minusRP=carupgradecostrpengine6[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine6[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine6[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine6[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine6[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item6 gearbox case.
						break;
					// Item7 gearbox: CarGearbox7 keys priced from the Item7 arrays.
					case "Item7":
						if (PlayerPrefs.GetFloat("CarGearbox7Upgrade1")==0)
						{
							upgradeName="CarGearbox7";
							upgradeNameNumber="CarGearbox7Upgrade1";
							minusMoney=carupgradecostengine7[0];
							minusRP=carupgradecostrpengine7[0];
							nextUpgradeMoney=carupgradecostengine7[1];
							nextUpgradeRP=carupgradecostrpengine7[1];
							
							// Example: both balances at 0 against non-zero prices give negative
							// money, so UIRootNOMONEY wins over UIRootNORP.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine7[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine7[0]) > -1 )
							{
							
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine7[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine7[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarGearbox7Upgrade2")==0)
						{
							// Item7 gearbox tier 2.
							upgradeName="CarGearbox7";
							upgradeNameNumber="CarGearbox7Upgrade2";
							minusMoney=carupgradecostengine7[1];
							minusRP=carupgradecostrpengine7[1];
							nextUpgradeMoney=carupgradecostengine7[2];
							nextUpgradeRP=carupgradecostrpengine7[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine7[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine7[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine7[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine7[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarGearbox7Upgrade3")==0)
						{
							// Item7 gearbox final tier, no preview.
							upgradeName="CarGearbox7";
							upgradeNameNumber="CarGearbox7Upgrade3";
							minusMoney=carupgradecostengine7[2];
							minusRP=carupgradecostrpengine7[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine7[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine7[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine7[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine7[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item7 gearbox case.
						break;
					// Item8 gearbox: CarGearbox8 keys and the Item8 arrays.
					case "Item8":
						if (PlayerPrefs.GetFloat("CarGearbox8Upgrade1")==0)
						{
							upgradeName="CarGearbox8";
							upgradeNameNumber="CarGearbox8Upgrade1";
							minusMoney=carupgradecostengine8[0];
							minusRP=carupgradecostrpengine8[0];
							nextUpgradeMoney=carupgradecostengine8[1];
							nextUpgradeRP=carupgradecostrpengine8[1];
							
							// Example: money 7500 against 7000 gives 500, RP 99 against 100 gives
							// -1, so UIRootNORP.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine8[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine8[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine8[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine8[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarGearbox8Upgrade2")==0)
						{
							// Item8 gearbox tier 2: element 1 price, element 2 preview.
							upgradeName="CarGearbox8";
							upgradeNameNumber="CarGearbox8Upgrade2";
							minusMoney=carupgradecostengine8[1];
							minusRP=carupgradecostrpengine8[1];
							nextUpgradeMoney=carupgradecostengine8[2];
							nextUpgradeRP=carupgradecostrpengine8[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine8[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine8[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine8[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine8[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarGearbox8Upgrade3")==0)
						{
							// Item8 gearbox last tier.
							upgradeName="CarGearbox8";
							upgradeNameNumber="CarGearbox8Upgrade3";
							minusMoney=carupgradecostengine8[2];
							minusRP=carupgradecostrpengine8[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine8[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine8[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine8[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine8[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item8 gearbox case.
						break;
					// Item9 gearbox: CarGearbox9 keys priced from the Item9 arrays.
					case "Item9":
						if (PlayerPrefs.GetFloat("CarGearbox9Upgrade1")==0)
						{
							upgradeName="CarGearbox9";
							upgradeNameNumber="CarGearbox9Upgrade1";
							minusMoney=carupgradecostengine9[0];
							minusRP=carupgradecostrpengine9[0];
							nextUpgradeMoney=carupgradecostengine9[1];
							nextUpgradeRP=carupgradecostrpengine9[1];
							
							// Example: money 9000 and RP 140 against 9000 and 130 give 0 and 10,
							// so the confirmation appears.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine9[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine9[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine9[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine9[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarGearbox9Upgrade2")==0)
						{
							// Item9 gearbox tier 2.
							upgradeName="CarGearbox9";
							upgradeNameNumber="CarGearbox9Upgrade2";
							minusMoney=carupgradecostengine9[1];
							minusRP=carupgradecostrpengine9[1];
							nextUpgradeMoney=carupgradecostengine9[2];
							nextUpgradeRP=carupgradecostrpengine9[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine9[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine9[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine9[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine9[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarGearbox9Upgrade3")==0)
						{
							// Item9 gearbox final tier, preview 0.
							upgradeName="CarGearbox9";
							upgradeNameNumber="CarGearbox9Upgrade3";
							minusMoney=carupgradecostengine9[2];
							minusRP=carupgradecostrpengine9[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine9[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine9[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine9[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine9[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item9 gearbox case.
						break;
					// Item10 gearbox: CarGearbox10 keys with the Item10 arrays.
					case "Item10":
						if (PlayerPrefs.GetFloat("CarGearbox10Upgrade1")==0)
						{
							upgradeName="CarGearbox10";
							upgradeNameNumber="CarGearbox10Upgrade1";
							minusMoney=carupgradecostengine10[0];
							minusRP=carupgradecostrpengine10[0];
							nextUpgradeMoney=carupgradecostengine10[1];
							nextUpgradeRP=carupgradecostrpengine10[1];
							
							// Example: money 9999 against 10000 gives -1, so UIRootNOMONEY.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine10[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine10[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine10[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine10[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarGearbox10Upgrade2")==0)
						{
							// Item10 gearbox tier 2, element 1 price.
							upgradeName="CarGearbox10";
							upgradeNameNumber="CarGearbox10Upgrade2";
							minusMoney=carupgradecostengine10[1];
							minusRP=carupgradecostrpengine10[1];
							nextUpgradeMoney=carupgradecostengine10[2];
							nextUpgradeRP=carupgradecostrpengine10[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine10[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine10[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine10[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine10[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarGearbox10Upgrade3")==0)
						{
							// Item10 gearbox last tier.
							upgradeName="CarGearbox10";
							upgradeNameNumber="CarGearbox10Upgrade3";
							minusMoney=carupgradecostengine10[2];
							minusRP=carupgradecostrpengine10[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine10[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine10[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine10[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine10[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item10 gearbox case.
						break;
					// Item11 gearbox: CarGearbox11 keys priced from the Item11 arrays.
					case "Item11":
						if (PlayerPrefs.GetFloat("CarGearbox11Upgrade1")==0)
						{
							upgradeName="CarGearbox11";
							upgradeNameNumber="CarGearbox11Upgrade1";
							minusMoney=carupgradecostengine11[0];
							minusRP=carupgradecostrpengine11[0];
							nextUpgradeMoney=carupgradecostengine11[1];
							nextUpgradeRP=carupgradecostrpengine11[1];
							
							// Example: money 16000 and RP 250 against 15000 and 240 give 1000 and
							// 10, so the confirmation prefab.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine11[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine11[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine11[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine11[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarGearbox11Upgrade2")==0)
						{
							// Item11 gearbox tier 2.
							upgradeName="CarGearbox11";
							upgradeNameNumber="CarGearbox11Upgrade2";
							minusMoney=carupgradecostengine11[1];
							minusRP=carupgradecostrpengine11[1];
							nextUpgradeMoney=carupgradecostengine11[2];
							nextUpgradeRP=carupgradecostrpengine11[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine11[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine11[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine11[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine11[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarGearbox11Upgrade3")==0)
						{
							// Item11 gearbox final tier.
							upgradeName="CarGearbox11";
							upgradeNameNumber="CarGearbox11Upgrade3";
							minusMoney=carupgradecostengine11[2];
							minusRP=carupgradecostrpengine11[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine11[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine11[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine11[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine11[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item11 gearbox case.
						break;
					// Item12 gearbox: CarGearbox12 keys and the Item12 arrays.
					case "Item12":
						if (PlayerPrefs.GetFloat("CarGearbox12Upgrade1")==0)
						{
							upgradeName="CarGearbox12";
							upgradeNameNumber="CarGearbox12Upgrade1";
							minusMoney=carupgradecostengine12[0];
							minusRP=carupgradecostrpengine12[0];
							nextUpgradeMoney=carupgradecostengine12[1];
							nextUpgradeRP=carupgradecostrpengine12[1];
							
							// Example: RP 299 against 300 gives -1 while money passes, so
							// UIRootNORP.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine12[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine12[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine12[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine12[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarGearbox12Upgrade2")==0)
						{
							// Item12 gearbox tier 2.
							upgradeName="CarGearbox12";
							upgradeNameNumber="CarGearbox12Upgrade2";
							minusMoney=carupgradecostengine12[1];
							minusRP=carupgradecostrpengine12[1];
							nextUpgradeMoney=carupgradecostengine12[2];
							nextUpgradeRP=carupgradecostrpengine12[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine12[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine12[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine12[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine12[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarGearbox12Upgrade3")==0)
						{
							// Item12 gearbox last tier: element 2 price, preview 0.
							upgradeName="CarGearbox12";
							upgradeNameNumber="CarGearbox12Upgrade3";
							minusMoney=carupgradecostengine12[2];
							minusRP=carupgradecostrpengine12[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine12[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine12[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine12[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine12[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item12 gearbox case.
						break;
					// An unmatched closestName in the gearbox branch only logs error, just as in
					// the engine branch.
					default:
						print ("error");
						break;
				}
				// Ends the gearbox part.
				break;
			// Suspension branch: flags CarSuspension1 to 12 read with GetFloat. Prices again come
			// from the engine cost arrays of the same item number, so all four parts of one item
			// share one price table.
			case "ButtonPLUSSUSPENSION":
				// The same twelve labels, mapped onto the CarSuspension key prefixes.
				switch (closestName) {
					// Item1 suspension, using the CarSuspension1 keys.
					case "Item1":
						// A missing key reads 0f, so the first visit offers suspension tier 1.
						if (PlayerPrefs.GetFloat("CarSuspension1Upgrade1")==0)
						{
							upgradeName="CarSuspension1";
							upgradeNameNumber="CarSuspension1Upgrade1";
							// Same element-0 price that Item1 engine and gearbox tier 1 use.
							minusMoney=carupgradecostengine1[0];
							minusRP=carupgradecostrpengine1[0];
							nextUpgradeMoney=carupgradecostengine1[1];
							nextUpgradeRP=carupgradecostrpengine1[1];
							
							// Example: money 250 against 200 gives 50, RP 2 against 2 gives 0, so
							// the confirmation prefab.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine1[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine1[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine1[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine1[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarSuspension1Upgrade2")==0)
						{
							// Item1 suspension tier 2, once CarSuspension1Upgrade1 is non-zero.
							upgradeName="CarSuspension1";
							upgradeNameNumber="CarSuspension1Upgrade2";
							minusMoney=carupgradecostengine1[1];
							minusRP=carupgradecostrpengine1[1];
							nextUpgradeMoney=carupgradecostengine1[2];
							nextUpgradeRP=carupgradecostrpengine1[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine1[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine1[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine1[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine1[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarSuspension1Upgrade3")==0)
						{
							// Item1 suspension final tier, preview cleared.
							upgradeName="CarSuspension1";
							upgradeNameNumber="CarSuspension1Upgrade3";
							minusMoney=carupgradecostengine1[2];
							minusRP=carupgradecostrpengine1[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine1[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine1[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine1[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine1[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item1 suspension case.
						break;
					// Item2 suspension: CarSuspension2 keys with the Item2 arrays.
					case "Item2":
						if (PlayerPrefs.GetFloat("CarSuspension2Upgrade1")==0)
						{
							upgradeName="CarSuspension2";
							upgradeNameNumber="CarSuspension2Upgrade1";
							minusMoney=carupgradecostengine2[0];
							minusRP=carupgradecostrpengine2[0];
							nextUpgradeMoney=carupgradecostengine2[1];
							nextUpgradeRP=carupgradecostrpengine2[1];
							
							// Example: money 80 against 120 gives -40, so UIRootNOMONEY.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine2[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine2[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine2[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine2[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarSuspension2Upgrade2")==0)
						{
							// Item2 suspension tier 2, element 1 price.
							upgradeName="CarSuspension2";
							upgradeNameNumber="CarSuspension2Upgrade2";
							minusMoney=carupgradecostengine2[1];
							minusRP=carupgradecostrpengine2[1];
							nextUpgradeMoney=carupgradecostengine2[2];
							nextUpgradeRP=carupgradecostrpengine2[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine2[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine2[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine2[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine2[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarSuspension2Upgrade3")==0)
						{
							// Item2 suspension last tier.
							upgradeName="CarSuspension2";
							upgradeNameNumber="CarSuspension2Upgrade3";
							minusMoney=carupgradecostengine2[2];
							minusRP=carupgradecostrpengine2[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine2[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine2[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine2[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine2[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item2 suspension case.
						break;
					// Item3 suspension: CarSuspension3 keys priced from the Item3 arrays.
					case "Item3":
						if (PlayerPrefs.GetFloat("CarSuspension3Upgrade1")==0)
						{
							upgradeName="CarSuspension3";
							upgradeNameNumber="CarSuspension3Upgrade1";
							minusMoney=carupgradecostengine3[0];
							minusRP=carupgradecostrpengine3[0];
							nextUpgradeMoney=carupgradecostengine3[1];
							nextUpgradeRP=carupgradecostrpengine3[1];
							
							// Example: money 2000 against 1000 passes, RP 0 against 5 gives -5, so
							// UIRootNORP.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine3[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine3[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine3[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine3[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarSuspension3Upgrade2")==0)
						{
							// Item3 suspension tier 2.
							upgradeName="CarSuspension3";
							upgradeNameNumber="CarSuspension3Upgrade2";
							minusMoney=carupgradecostengine3[1];
							minusRP=carupgradecostrpengine3[1];
							nextUpgradeMoney=carupgradecostengine3[2];
							nextUpgradeRP=carupgradecostrpengine3[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine3[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine3[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine3[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine3[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarSuspension3Upgrade3")==0)
						{
							// Item3 suspension final tier, no preview.
							upgradeName="CarSuspension3";
							upgradeNameNumber="CarSuspension3Upgrade3";
							minusMoney=carupgradecostengine3[2];
							minusRP=carupgradecostrpengine3[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine3[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine3[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine3[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine3[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item3 suspension case.
						break;
					// Item4 suspension: CarSuspension4 keys and the Item4 arrays.
					case "Item4":
						if (PlayerPrefs.GetFloat("CarSuspension4Upgrade1")==0)
						{
							upgradeName="CarSuspension4";
							upgradeNameNumber="CarSuspension4Upgrade1";
							minusMoney=carupgradecostengine4[0];
							minusRP=carupgradecostrpengine4[0];
							nextUpgradeMoney=carupgradecostengine4[1];
							nextUpgradeRP=carupgradecostrpengine4[1];
							
							// Example: money 500 and RP 20 against 500 and 20 give 0 and 0, so the
							// confirmation opens.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine4[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine4[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine4[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine4[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarSuspension4Upgrade2")==0)
						{
							// Item4 suspension tier 2: element 1 price, element 2 preview.
							upgradeName="CarSuspension4";
							upgradeNameNumber="CarSuspension4Upgrade2";
							minusMoney=carupgradecostengine4[1];
							minusRP=carupgradecostrpengine4[1];
							nextUpgradeMoney=carupgradecostengine4[2];
							nextUpgradeRP=carupgradecostrpengine4[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine4[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine4[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine4[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine4[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarSuspension4Upgrade3")==0)
						{
							// Item4 suspension last tier.
							upgradeName="CarSuspension4";
							upgradeNameNumber="CarSuspension4Upgrade3";
							minusMoney=carupgradecostengine4[2];
							minusRP=carupgradecostrpengine4[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine4[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine4[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine4[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine4[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item4 suspension case.
						break;
					// Item5 suspension: CarSuspension5 keys priced from the Item5 arrays.
					case "Item5":
						if (PlayerPrefs.GetFloat("CarSuspension5Upgrade1")==0)
						{
							upgradeName="CarSuspension5";
							upgradeNameNumber="CarSuspension5Upgrade1";
							minusMoney=carupgradecostengine5[0];
							minusRP=carupgradecostrpengine5[0];
							nextUpgradeMoney=carupgradecostengine5[1];
							nextUpgradeRP=carupgradecostrpengine5[1];
							
							// Example: money 1300 against 1400 gives -100, so UIRootNOMONEY.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine5[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine5[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine5[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine5[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarSuspension5Upgrade2")==0)
						{
							// Item5 suspension tier 2.
							upgradeName="CarSuspension5";
							upgradeNameNumber="CarSuspension5Upgrade2";
							minusMoney=carupgradecostengine5[1];
							minusRP=carupgradecostrpengine5[1];
							nextUpgradeMoney=carupgradecostengine5[2];
							nextUpgradeRP=carupgradecostrpengine5[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine5[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine5[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine5[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine5[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarSuspension5Upgrade3")==0)
						{
							// Item5 suspension final tier, preview 0.
							upgradeName="CarSuspension5";
							upgradeNameNumber="CarSuspension5Upgrade3";
							minusMoney=carupgradecostengine5[2];
							minusRP=carupgradecostrpengine5[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine5[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine5[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine5[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine5[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item5 suspension case.
						break;
					// Item6 suspension: CarSuspension6 keys with the Item6 arrays.
					case "Item6":
						if (PlayerPrefs.GetFloat("CarSuspension6Upgrade1")==0)
						{
							upgradeName="CarSuspension6";
							upgradeNameNumber="CarSuspension6Upgrade1";
							minusMoney=carupgradecostengine6[0];
							minusRP=carupgradecostrpengine6[0];
							nextUpgradeMoney=carupgradecostengine6[1];
							nextUpgradeRP=carupgradecostrpengine6[1];
							
							// Example: money 2600 and RP 36 against 2500 and 35 give 100 and 1, so
							// the confirmation prefab.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine6[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine6[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine6[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine6[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarSuspension6Upgrade2")==0)
						{
							// Item6 suspension tier 2.
							upgradeName="CarSuspension6";
							upgradeNameNumber="CarSuspension6Upgrade2";
							minusMoney=carupgradecostengine6[1];
							minusRP=carupgradecostrpengine6[1];
							nextUpgradeMoney=carupgradecostengine6[2];
							nextUpgradeRP=carupgradecostrpengine6[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine6[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine6[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine6[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine6[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarSuspension6Upgrade3")==0)
						{
							// Item6 suspension last tier.
							upgradeName="CarSuspension6";
							upgradeNameNumber="CarSuspension6Upgrade3";
							minusMoney=carupgradecostengine6[2];
							minusRP=carupgradecostrpengine6[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine6[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine6[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine6[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine6[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item6 suspension case.
						break;
					// Item7 suspension: CarSuspension7 keys priced from the Item7 arrays.
					case "Item7":
						if (PlayerPrefs.GetFloat("CarSuspension7Upgrade1")==0)
						{
							upgradeName="CarSuspension7";
							upgradeNameNumber="CarSuspension7Upgrade1";
							minusMoney=carupgradecostengine7[0];
							minusRP=carupgradecostrpengine7[0];
							nextUpgradeMoney=carupgradecostengine7[1];
							nextUpgradeRP=carupgradecostrpengine7[1];
							
							// Example: money 4000 against 3000 passes, RP 44 against 45 gives -1,
							// so UIRootNORP.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine7[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine7[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine7[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine7[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarSuspension7Upgrade2")==0)
						{
							// Item7 suspension tier 2, element 1 price.
							upgradeName="CarSuspension7";
							upgradeNameNumber="CarSuspension7Upgrade2";
							minusMoney=carupgradecostengine7[1];
							minusRP=carupgradecostrpengine7[1];
							nextUpgradeMoney=carupgradecostengine7[2];
							nextUpgradeRP=carupgradecostrpengine7[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine7[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine7[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine7[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine7[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarSuspension7Upgrade3")==0)
						{
							// Item7 suspension final tier.
							upgradeName="CarSuspension7";
							upgradeNameNumber="CarSuspension7Upgrade3";
							minusMoney=carupgradecostengine7[2];
							minusRP=carupgradecostrpengine7[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine7[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine7[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine7[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine7[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item7 suspension case.
						break;
					// Item8 suspension: CarSuspension8 keys and the Item8 arrays.
					case "Item8":
						if (PlayerPrefs.GetFloat("CarSuspension8Upgrade1")==0)
						{
							upgradeName="CarSuspension8";
							upgradeNameNumber="CarSuspension8Upgrade1";
							minusMoney=carupgradecostengine8[0];
							minusRP=carupgradecostrpengine8[0];
							nextUpgradeMoney=carupgradecostengine8[1];
							nextUpgradeRP=carupgradecostrpengine8[1];
							
							// Example: money 6999 against 7000 gives -1, so UIRootNOMONEY.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine8[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine8[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine8[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine8[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarSuspension8Upgrade2")==0)
						{
							// Item8 suspension tier 2.
							upgradeName="CarSuspension8";
							upgradeNameNumber="CarSuspension8Upgrade2";
							minusMoney=carupgradecostengine8[1];
							minusRP=carupgradecostrpengine8[1];
							nextUpgradeMoney=carupgradecostengine8[2];
							nextUpgradeRP=carupgradecostrpengine8[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine8[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine8[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine8[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine8[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarSuspension8Upgrade3")==0)
						{
							// Item8 suspension last tier, preview 0.
							upgradeName="CarSuspension8";
							upgradeNameNumber="CarSuspension8Upgrade3";
							minusMoney=carupgradecostengine8[2];
							minusRP=carupgradecostrpengine8[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine8[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine8[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine8[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine8[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item8 suspension case.
						break;
					// Item9 suspension: CarSuspension9 keys priced from the Item9 arrays.
					case "Item9":
						if (PlayerPrefs.GetFloat("CarSuspension9Upgrade1")==0)
						{
							upgradeName="CarSuspension9";
							upgradeNameNumber="CarSuspension9Upgrade1";
							minusMoney=carupgradecostengine9[0];
							minusRP=carupgradecostrpengine9[0];
							nextUpgradeMoney=carupgradecostengine9[1];
							nextUpgradeRP=carupgradecostrpengine9[1];
							
							// Example: money 9500 and RP 135 against 9000 and 130 give 500 and 5,
							// so the confirmation.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine9[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine9[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine9[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine9[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarSuspension9Upgrade2")==0)
						{
							// Item9 suspension tier 2.
							upgradeName="CarSuspension9";
							upgradeNameNumber="CarSuspension9Upgrade2";
							minusMoney=carupgradecostengine9[1];
							minusRP=carupgradecostrpengine9[1];
							nextUpgradeMoney=carupgradecostengine9[2];
							nextUpgradeRP=carupgradecostrpengine9[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine9[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine9[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine9[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine9[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarSuspension9Upgrade3")==0)
						{
							// Item9 suspension final tier.
							upgradeName="CarSuspension9";
							upgradeNameNumber="CarSuspension9Upgrade3";
							minusMoney=carupgradecostengine9[2];
							minusRP=carupgradecostrpengine9[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine9[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine9[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine9[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine9[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item9 suspension case.
						break;
					// Item10 suspension: CarSuspension10 keys with the Item10 arrays.
					case "Item10":
						if (PlayerPrefs.GetFloat("CarSuspension10Upgrade1")==0)
						{
							upgradeName="CarSuspension10";
							upgradeNameNumber="CarSuspension10Upgrade1";
							minusMoney=carupgradecostengine10[0];
							minusRP=carupgradecostrpengine10[0];
							nextUpgradeMoney=carupgradecostengine10[1];
							nextUpgradeRP=carupgradecostrpengine10[1];
							
							// Example: RP 149 against 150 gives -1 while money passes, so
							// UIRootNORP.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine10[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine10[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine10[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine10[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarSuspension10Upgrade2")==0)
						{
							// Item10 suspension tier 2.
							upgradeName="CarSuspension10";
							upgradeNameNumber="CarSuspension10Upgrade2";
							minusMoney=carupgradecostengine10[1];
							minusRP=carupgradecostrpengine10[1];
							nextUpgradeMoney=carupgradecostengine10[2];
							nextUpgradeRP=carupgradecostrpengine10[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine10[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine10[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine10[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine10[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarSuspension10Upgrade3")==0)
						{
							// Item10 suspension last tier.
							upgradeName="CarSuspension10";
							upgradeNameNumber="CarSuspension10Upgrade3";
							minusMoney=carupgradecostengine10[2];
							minusRP=carupgradecostrpengine10[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine10[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine10[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine10[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine10[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item10 suspension case.
						break;
					// Item11 suspension: CarSuspension11 keys priced from the Item11 arrays.
					case "Item11":
						if (PlayerPrefs.GetFloat("CarSuspension11Upgrade1")==0)
						{
							upgradeName="CarSuspension11";
							upgradeNameNumber="CarSuspension11Upgrade1";
							minusMoney=carupgradecostengine11[0];
							minusRP=carupgradecostrpengine11[0];
							nextUpgradeMoney=carupgradecostengine11[1];
							nextUpgradeRP=carupgradecostrpengine11[1];
							
							// Example: money 15000 against 15000 gives 0 and passes, so RP alone
							// decides between the confirmation and UIRootNORP.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine11[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine11[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine11[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine11[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarSuspension11Upgrade2")==0)
						{
							// Item11 suspension tier 2.
							upgradeName="CarSuspension11";
							upgradeNameNumber="CarSuspension11Upgrade2";
							minusMoney=carupgradecostengine11[1];
							minusRP=carupgradecostrpengine11[1];
							nextUpgradeMoney=carupgradecostengine11[2];
							nextUpgradeRP=carupgradecostrpengine11[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine11[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine11[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine11[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine11[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarSuspension11Upgrade3")==0)
						{
							// Item11 suspension final tier, preview 0.
							upgradeName="CarSuspension11";
							upgradeNameNumber="CarSuspension11Upgrade3";
							minusMoney=carupgradecostengine11[2];
							minusRP=carupgradecostrpengine11[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine11[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine11[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine11[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine11[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item11 suspension case.
						break;
					// Item12 suspension: CarSuspension12 keys and the Item12 arrays.
					case "Item12":
						if (PlayerPrefs.GetFloat("CarSuspension12Upgrade1")==0)
						{
							upgradeName="CarSuspension12";
							upgradeNameNumber="CarSuspension12Upgrade1";
							minusMoney=carupgradecostengine12[0];
							minusRP=carupgradecostrpengine12[0];
							nextUpgradeMoney=carupgradecostengine12[1];
							nextUpgradeRP=carupgradecostrpengine12[1];
							
							// Example: money 19000 against 20000 gives -1000, so UIRootNOMONEY.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine12[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine12[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine12[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine12[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarSuspension12Upgrade2")==0)
						{
							// Item12 suspension tier 2.
							upgradeName="CarSuspension12";
							upgradeNameNumber="CarSuspension12Upgrade2";
							minusMoney=carupgradecostengine12[1];
							minusRP=carupgradecostrpengine12[1];
							nextUpgradeMoney=carupgradecostengine12[2];
							nextUpgradeRP=carupgradecostrpengine12[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine12[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine12[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine12[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine12[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarSuspension12Upgrade3")==0)
						{
							// Item12 suspension last tier.
							upgradeName="CarSuspension12";
							upgradeNameNumber="CarSuspension12Upgrade3";
							minusMoney=carupgradecostengine12[2];
							minusRP=carupgradecostrpengine12[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine12[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine12[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine12[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine12[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item12 suspension case.
						break;
					// An unmatched closestName in the suspension branch only logs error.
					default:
						print ("error");
						break;
				}
				// Ends the suspension part.
				break;
			// Tyres branch, the last of the four parts: flags CarTyres1 to 12 read with GetFloat,
			// prices from the engine cost arrays of the same item number.
			case "ButtonPLUSTYRES":
				// The same twelve labels, mapped onto the CarTyres key prefixes.
				switch (closestName) {
					// Item1 tyres, using the CarTyres1 keys.
					case "Item1":
						// A missing key gives 0f, so tyre tier 1 is offered first.
						if (PlayerPrefs.GetFloat("CarTyres1Upgrade1")==0)
						{
							upgradeName="CarTyres1";
							upgradeNameNumber="CarTyres1Upgrade1";
							// Price taken from element 0 of the Item1 arrays, matching the other
							// Item1 parts.
							minusMoney=carupgradecostengine1[0];
							minusRP=carupgradecostrpengine1[0];
							nextUpgradeMoney=carupgradecostengine1[1];
							nextUpgradeRP=carupgradecostrpengine1[1];
							
							// Example: money 900 and RP 9 against 800 and 9 give 100 and 0, so the
							// confirmation prefab.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine1[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine1[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine1[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine1[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarTyres1Upgrade2")==0)
						{
							// Item1 tyres tier 2, after CarTyres1Upgrade1 is non-zero.
							upgradeName="CarTyres1";
							upgradeNameNumber="CarTyres1Upgrade2";
							minusMoney=carupgradecostengine1[1];
							minusRP=carupgradecostrpengine1[1];
							nextUpgradeMoney=carupgradecostengine1[2];
							nextUpgradeRP=carupgradecostrpengine1[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine1[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine1[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine1[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine1[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarTyres1Upgrade3")==0)
						{
							// Item1 tyres final tier, preview 0.
							upgradeName="CarTyres1";
							upgradeNameNumber="CarTyres1Upgrade3";
							minusMoney=carupgradecostengine1[2];
							minusRP=carupgradecostrpengine1[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine1[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine1[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine1[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine1[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item1 tyres case.
						break;
					// Item2 tyres: CarTyres2 keys with the Item2 arrays.
					case "Item2":
						if (PlayerPrefs.GetFloat("CarTyres2Upgrade1")==0)
						{
							upgradeName="CarTyres2";
							upgradeNameNumber="CarTyres2Upgrade1";
							minusMoney=carupgradecostengine2[0];
							minusRP=carupgradecostrpengine2[0];
							nextUpgradeMoney=carupgradecostengine2[1];
							nextUpgradeRP=carupgradecostrpengine2[1];
							
							// Example: money 100 against 150 gives -50, so UIRootNOMONEY.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine2[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine2[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine2[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine2[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarTyres2Upgrade2")==0)
						{
							// Item2 tyres tier 2.
							upgradeName="CarTyres2";
							upgradeNameNumber="CarTyres2Upgrade2";
							minusMoney=carupgradecostengine2[1];
							minusRP=carupgradecostrpengine2[1];
							nextUpgradeMoney=carupgradecostengine2[2];
							nextUpgradeRP=carupgradecostrpengine2[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine2[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine2[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine2[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine2[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarTyres2Upgrade3")==0)
						{
							// Item2 tyres last tier.
							upgradeName="CarTyres2";
							upgradeNameNumber="CarTyres2Upgrade3";
							minusMoney=carupgradecostengine2[2];
							minusRP=carupgradecostrpengine2[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine2[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine2[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine2[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine2[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item2 tyres case.
						break;
					// Item3 tyres: CarTyres3 keys priced from the Item3 arrays.
					case "Item3":
						if (PlayerPrefs.GetFloat("CarTyres3Upgrade1")==0)
						{
							upgradeName="CarTyres3";
							upgradeNameNumber="CarTyres3Upgrade1";
							minusMoney=carupgradecostengine3[0];
							minusRP=carupgradecostrpengine3[0];
							nextUpgradeMoney=carupgradecostengine3[1];
							nextUpgradeRP=carupgradecostrpengine3[1];
							
							// Example: money 1100 against 1000 passes, RP 20 against 25 gives -5,
							// so UIRootNORP.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine3[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine3[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine3[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine3[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarTyres3Upgrade2")==0)
						{
							// Item3 tyres tier 2.
							upgradeName="CarTyres3";
							upgradeNameNumber="CarTyres3Upgrade2";
							minusMoney=carupgradecostengine3[1];
							minusRP=carupgradecostrpengine3[1];
							nextUpgradeMoney=carupgradecostengine3[2];
							nextUpgradeRP=carupgradecostrpengine3[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine3[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine3[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine3[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine3[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarTyres3Upgrade3")==0)
						{
							// Item3 tyres final tier.
							upgradeName="CarTyres3";
							upgradeNameNumber="CarTyres3Upgrade3";
							minusMoney=carupgradecostengine3[2];
							minusRP=carupgradecostrpengine3[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine3[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine3[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine3[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine3[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item3 tyres case.
						break;
					// Item4 tyres: CarTyres4 keys and the Item4 arrays.
					case "Item4":
						if (PlayerPrefs.GetFloat("CarTyres4Upgrade1")==0)
						{
							upgradeName="CarTyres4";
							upgradeNameNumber="CarTyres4Upgrade1";
							minusMoney=carupgradecostengine4[0];
							minusRP=carupgradecostrpengine4[0];
							nextUpgradeMoney=carupgradecostengine4[1];
							nextUpgradeRP=carupgradecostrpengine4[1];
							
							// Example: money 600 and RP 10 against 600 and 10 give 0 and 0, so the
							// confirmation.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine4[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine4[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine4[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine4[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarTyres4Upgrade2")==0)
						{
							// Item4 tyres tier 2.
							upgradeName="CarTyres4";
							upgradeNameNumber="CarTyres4Upgrade2";
							minusMoney=carupgradecostengine4[1];
							minusRP=carupgradecostrpengine4[1];
							nextUpgradeMoney=carupgradecostengine4[2];
							nextUpgradeRP=carupgradecostrpengine4[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine4[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine4[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine4[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine4[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarTyres4Upgrade3")==0)
						{
							// Item4 tyres last tier, preview 0.
							upgradeName="CarTyres4";
							upgradeNameNumber="CarTyres4Upgrade3";
							minusMoney=carupgradecostengine4[2];
							minusRP=carupgradecostrpengine4[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine4[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine4[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine4[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine4[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item4 tyres case.
						break;
					// Item5 tyres: CarTyres5 keys priced from the Item5 arrays.
					case "Item5":
						if (PlayerPrefs.GetFloat("CarTyres5Upgrade1")==0)
						{
							upgradeName="CarTyres5";
							upgradeNameNumber="CarTyres5Upgrade1";
							minusMoney=carupgradecostengine5[0];
							minusRP=carupgradecostrpengine5[0];
							nextUpgradeMoney=carupgradecostengine5[1];
							nextUpgradeRP=carupgradecostrpengine5[1];
							
							// Example: money 1200 against 1300 gives -100, so UIRootNOMONEY.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine5[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine5[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine5[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine5[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarTyres5Upgrade2")==0)
						{
							// Item5 tyres tier 2.
							upgradeName="CarTyres5";
							upgradeNameNumber="CarTyres5Upgrade2";
							minusMoney=carupgradecostengine5[1];
							minusRP=carupgradecostrpengine5[1];
							nextUpgradeMoney=carupgradecostengine5[2];
							nextUpgradeRP=carupgradecostrpengine5[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine5[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine5[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine5[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine5[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarTyres5Upgrade3")==0)
						{
							// Item5 tyres final tier.
							upgradeName="CarTyres5";
							upgradeNameNumber="CarTyres5Upgrade3";
							minusMoney=carupgradecostengine5[2];
							minusRP=carupgradecostrpengine5[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine5[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine5[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine5[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine5[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item5 tyres case.
						break;
					// Item6 tyres: CarTyres6 keys with the Item6 arrays.
					case "Item6":
						if (PlayerPrefs.GetFloat("CarTyres6Upgrade1")==0)
						{
							upgradeName="CarTyres6";
							upgradeNameNumber="CarTyres6Upgrade1";
							minusMoney=carupgradecostengine6[0];
							minusRP=carupgradecostrpengine6[0];
							nextUpgradeMoney=carupgradecostengine6[1];
							nextUpgradeRP=carupgradecostrpengine6[1];
							
							// Example: money 2500 and RP 34 against 2500 and 35 give 0 and -1, so
							// UIRootNORP.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine6[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine6[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine6[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine6[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarTyres6Upgrade2")==0)
						{
							// Item6 tyres tier 2.
							upgradeName="CarTyres6";
							upgradeNameNumber="CarTyres6Upgrade2";
							minusMoney=carupgradecostengine6[1];
							minusRP=carupgradecostrpengine6[1];
							nextUpgradeMoney=carupgradecostengine6[2];
							nextUpgradeRP=carupgradecostrpengine6[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine6[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine6[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine6[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine6[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarTyres6Upgrade3")==0)
						{
							// Item6 tyres last tier.
							upgradeName="CarTyres6";
							upgradeNameNumber="CarTyres6Upgrade3";
							minusMoney=carupgradecostengine6[2];
							minusRP=carupgradecostrpengine6[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine6[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine6[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine6[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine6[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item6 tyres case.
						break;
					// Item7 tyres: CarTyres7 keys priced from the Item7 arrays.
					case "Item7":
						if (PlayerPrefs.GetFloat("CarTyres7Upgrade1")==0)
						{
							upgradeName="CarTyres7";
							upgradeNameNumber="CarTyres7Upgrade1";
							minusMoney=carupgradecostengine7[0];
							minusRP=carupgradecostrpengine7[0];
							nextUpgradeMoney=carupgradecostengine7[1];
							nextUpgradeRP=carupgradecostrpengine7[1];
							
							// Example: money 3500 and RP 50 against 3000 and 45 give 500 and 5, so
							// the confirmation.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine7[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine7[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine7[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine7[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarTyres7Upgrade2")==0)
						{
							// Item7 tyres tier 2.
							upgradeName="CarTyres7";
							upgradeNameNumber="CarTyres7Upgrade2";
							minusMoney=carupgradecostengine7[1];
							minusRP=carupgradecostrpengine7[1];
							nextUpgradeMoney=carupgradecostengine7[2];
							nextUpgradeRP=carupgradecostrpengine7[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine7[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine7[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine7[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine7[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarTyres7Upgrade3")==0)
						{
							// Item7 tyres final tier, preview 0.
							upgradeName="CarTyres7";
							upgradeNameNumber="CarTyres7Upgrade3";
							minusMoney=carupgradecostengine7[2];
							minusRP=carupgradecostrpengine7[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine7[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine7[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine7[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine7[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item7 tyres case.
						break;
					// Item8 tyres: CarTyres8 keys and the Item8 arrays.
					case "Item8":
						if (PlayerPrefs.GetFloat("CarTyres8Upgrade1")==0)
						{
							upgradeName="CarTyres8";
							upgradeNameNumber="CarTyres8Upgrade1";
							minusMoney=carupgradecostengine8[0];
							minusRP=carupgradecostrpengine8[0];
							nextUpgradeMoney=carupgradecostengine8[1];
							nextUpgradeRP=carupgradecostrpengine8[1];
							
							// Example: money 6000 against 7000 gives -1000, so UIRootNOMONEY.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine8[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine8[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine8[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine8[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarTyres8Upgrade2")==0)
						{
							// Item8 tyres tier 2.
							upgradeName="CarTyres8";
							upgradeNameNumber="CarTyres8Upgrade2";
							minusMoney=carupgradecostengine8[1];
							minusRP=carupgradecostrpengine8[1];
							nextUpgradeMoney=carupgradecostengine8[2];
							nextUpgradeRP=carupgradecostrpengine8[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine8[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine8[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine8[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine8[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarTyres8Upgrade3")==0)
						{
							// Item8 tyres last tier.
							upgradeName="CarTyres8";
							upgradeNameNumber="CarTyres8Upgrade3";
							minusMoney=carupgradecostengine8[2];
							minusRP=carupgradecostrpengine8[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine8[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine8[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine8[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine8[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item8 tyres case.
						break;
					// Item9 tyres: CarTyres9 keys priced from the Item9 arrays.
					case "Item9":
						if (PlayerPrefs.GetFloat("CarTyres9Upgrade1")==0)
						{
							upgradeName="CarTyres9";
							upgradeNameNumber="CarTyres9Upgrade1";
							minusMoney=carupgradecostengine9[0];
							minusRP=carupgradecostrpengine9[0];
							nextUpgradeMoney=carupgradecostengine9[1];
							nextUpgradeRP=carupgradecostrpengine9[1];
							
							// Example: money 9000 against 9000 passes, RP 129 against 130 gives
							// -1, so UIRootNORP.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine9[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine9[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine9[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine9[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarTyres9Upgrade2")==0)
						{
							// Item9 tyres tier 2.
							upgradeName="CarTyres9";
							upgradeNameNumber="CarTyres9Upgrade2";
							minusMoney=carupgradecostengine9[1];
							minusRP=carupgradecostrpengine9[1];
							nextUpgradeMoney=carupgradecostengine9[2];
							nextUpgradeRP=carupgradecostrpengine9[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine9[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine9[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine9[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine9[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarTyres9Upgrade3")==0)
						{
							// Item9 tyres final tier.
							upgradeName="CarTyres9";
							upgradeNameNumber="CarTyres9Upgrade3";
							minusMoney=carupgradecostengine9[2];
							minusRP=carupgradecostrpengine9[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine9[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine9[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine9[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine9[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item9 tyres case.
						break;
					// Item10 tyres: CarTyres10 keys with the Item10 arrays.
					case "Item10":
						if (PlayerPrefs.GetFloat("CarTyres10Upgrade1")==0)
						{
							upgradeName="CarTyres10";
							upgradeNameNumber="CarTyres10Upgrade1";
							minusMoney=carupgradecostengine10[0];
							minusRP=carupgradecostrpengine10[0];
							nextUpgradeMoney=carupgradecostengine10[1];
							nextUpgradeRP=carupgradecostrpengine10[1];
							
							// Example: money 11000 and RP 160 against 10000 and 150 give 1000 and
							// 10, so the confirmation.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine10[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine10[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine10[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine10[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarTyres10Upgrade2")==0)
						{
							// Item10 tyres tier 2.
							upgradeName="CarTyres10";
							upgradeNameNumber="CarTyres10Upgrade2";
							minusMoney=carupgradecostengine10[1];
							minusRP=carupgradecostrpengine10[1];
							nextUpgradeMoney=carupgradecostengine10[2];
							nextUpgradeRP=carupgradecostrpengine10[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine10[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine10[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine10[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine10[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarTyres10Upgrade3")==0)
						{
							// Item10 tyres last tier, preview 0.
							upgradeName="CarTyres10";
							upgradeNameNumber="CarTyres10Upgrade3";
							minusMoney=carupgradecostengine10[2];
							minusRP=carupgradecostrpengine10[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine10[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine10[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine10[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine10[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item10 tyres case.
						break;
					// Item11 tyres: CarTyres11 keys priced from the Item11 arrays.
					case "Item11":
						if (PlayerPrefs.GetFloat("CarTyres11Upgrade1")==0)
						{
							upgradeName="CarTyres11";
							upgradeNameNumber="CarTyres11Upgrade1";
							minusMoney=carupgradecostengine11[0];
							minusRP=carupgradecostrpengine11[0];
							nextUpgradeMoney=carupgradecostengine11[1];
							nextUpgradeRP=carupgradecostrpengine11[1];
							
							// Example: money 14500 against 15000 gives -500, so UIRootNOMONEY.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine11[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine11[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine11[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine11[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarTyres11Upgrade2")==0)
						{
							// Item11 tyres tier 2.
							upgradeName="CarTyres11";
							upgradeNameNumber="CarTyres11Upgrade2";
							minusMoney=carupgradecostengine11[1];
							minusRP=carupgradecostrpengine11[1];
							nextUpgradeMoney=carupgradecostengine11[2];
							nextUpgradeRP=carupgradecostrpengine11[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine11[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine11[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine11[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine11[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarTyres11Upgrade3")==0)
						{
							// Item11 tyres final tier.
							upgradeName="CarTyres11";
							upgradeNameNumber="CarTyres11Upgrade3";
							minusMoney=carupgradecostengine11[2];
							minusRP=carupgradecostrpengine11[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine11[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine11[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine11[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine11[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item11 tyres case.
						break;
					// Item12 tyres, the last item of the last part: CarTyres12 keys and the Item12
					// arrays.
					case "Item12":
						if (PlayerPrefs.GetFloat("CarTyres12Upgrade1")==0)
						{
							upgradeName="CarTyres12";
							upgradeNameNumber="CarTyres12Upgrade1";
							minusMoney=carupgradecostengine12[0];
							minusRP=carupgradecostrpengine12[0];
							nextUpgradeMoney=carupgradecostengine12[1];
							nextUpgradeRP=carupgradecostrpengine12[1];
							
							// Example: money 20000 and RP 300 against 20000 and 300 give 0 and 0,
							// so the confirmation.
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine12[0])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine12[0]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine12[0])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine12[0])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						
						} else if (PlayerPrefs.GetFloat("CarTyres12Upgrade2")==0)
						{
							// Item12 tyres tier 2.
							upgradeName="CarTyres12";
							upgradeNameNumber="CarTyres12Upgrade2";
							minusMoney=carupgradecostengine12[1];
							minusRP=carupgradecostrpengine12[1];
							nextUpgradeMoney=carupgradecostengine12[2];
							nextUpgradeRP=carupgradecostrpengine12[2];
							
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine12[1])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine12[1]) > -1 )
							{
								
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine12[1])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine12[1])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						} else if (PlayerPrefs.GetFloat("CarTyres12Upgrade3")==0)
						{
							// Item12 tyres last tier: element 2 price, preview 0.
							upgradeName="CarTyres12";
							upgradeNameNumber="CarTyres12Upgrade3";
							minusMoney=carupgradecostengine12[2];
							minusRP=carupgradecostrpengine12[2];
							nextUpgradeMoney=0;
							nextUpgradeRP=0;
							if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine12[2])>-1 && (ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine12[2]) > -1 )
							{
								Instantiate(Resources.Load("UIRootSUREupgrade"));
							} else if ((ObscuredPrefs.GetInt("PlayerMoney")-carupgradecostengine12[2])<0)
							{
								Instantiate(Resources.Load("UIRootNOMONEY"));
							} else if ((ObscuredPrefs.GetInt("PlayerRP")-carupgradecostrpengine12[2])<0)
							{
								Instantiate(Resources.Load("UIRootNORP"));
							}
						}
						// End of the Item12 tyres case.
						break;
					// An unmatched closestName in the tyres branch only logs error.
					default:
						print ("error");
						break;
				}
				// Ends the tyres part; any bname other than the four handled names reaches the end
				// of the method without effect.
				break;
 		
		}
	}
}
