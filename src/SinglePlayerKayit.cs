/*
 * Builds a level-select screen from saved progress. Start reads each level's completion flag and
 * its stored minutes and seconds from PlayerPrefs, then walks a fixed unlock chain over thirty
 * levels. Every level reached after the first gets its time label filled, its icon tinted light
 * gray through ConvertColor and its collider enabled. A completed level also shows its tick
 * object. The chain alternates: one finished level opens the next two, and finishing both of that
 * pair opens the next single level, so progress stops at the first unfinished gate and later
 * levels are left as the scene set them up.
 */
using System;
using UnityEngine;

[Serializable]
public class SinglePlayerKayit : MonoBehaviour
{
	/// <summary>
	/// Icons for levels 1 to 30, one per field. From level 2 on, Start tints an icon and enables
	/// its collider only once its gate is passed, and it never touches iconLevel1.
	/// </summary>
	public GameObject iconLevel1;
	public GameObject iconLevel2;
	public GameObject iconLevel3;
	public GameObject iconLevel4;
	public GameObject iconLevel5;
	public GameObject iconLevel6;
	public GameObject iconLevel7;
	public GameObject iconLevel8;
	public GameObject iconLevel9;
	public GameObject iconLevel10;
	public GameObject iconLevel11;
	public GameObject iconLevel12;
	public GameObject iconLevel13;
	public GameObject iconLevel14;
	public GameObject iconLevel15;
	public GameObject iconLevel16;
	public GameObject iconLevel17;
	public GameObject iconLevel18;
	public GameObject iconLevel19;
	public GameObject iconLevel20;
	public GameObject iconLevel21;
	public GameObject iconLevel22;
	public GameObject iconLevel23;
	public GameObject iconLevel24;
	public GameObject iconLevel25;
	public GameObject iconLevel26;
	public GameObject iconLevel27;
	public GameObject iconLevel28;
	public GameObject iconLevel29;
	public GameObject iconLevel30;
	/// <summary>
	/// Time labels for levels 1 to 30. Start writes the minutes and seconds read from PlayerPrefs
	/// into each label whose level is reached, and leaves the rest with whatever text the scene
	/// gave them.
	/// </summary>
	public TextMesh SureLevel1;
	public TextMesh SureLevel2;
	public TextMesh SureLevel3;
	public TextMesh SureLevel4;
	public TextMesh SureLevel5;
	public TextMesh SureLevel6;
	public TextMesh SureLevel7;
	public TextMesh SureLevel8;
	public TextMesh SureLevel9;
	public TextMesh SureLevel10;
	public TextMesh SureLevel11;
	public TextMesh SureLevel12;
	public TextMesh SureLevel13;
	public TextMesh SureLevel14;
	public TextMesh SureLevel15;
	public TextMesh SureLevel16;
	public TextMesh SureLevel17;
	public TextMesh SureLevel18;
	public TextMesh SureLevel19;
	public TextMesh SureLevel20;
	public TextMesh SureLevel21;
	public TextMesh SureLevel22;
	public TextMesh SureLevel23;
	public TextMesh SureLevel24;
	public TextMesh SureLevel25;
	public TextMesh SureLevel26;
	public TextMesh SureLevel27;
	public TextMesh SureLevel28;
	public TextMesh SureLevel29;
	public TextMesh SureLevel30;
	/// <summary>
	/// Completion markers for levels 1 to 30. Start only ever activates them, when the matching
	/// "level N" key holds 1, so a marker already active in the scene stays active.
	/// </summary>
	public GameObject TikLevel1;
	public GameObject TikLevel2;
	public GameObject TikLevel3;
	public GameObject TikLevel4;
	public GameObject TikLevel5;
	public GameObject TikLevel6;
	public GameObject TikLevel7;
	public GameObject TikLevel8;
	public GameObject TikLevel9;
	public GameObject TikLevel10;
	public GameObject TikLevel11;
	public GameObject TikLevel12;
	public GameObject TikLevel13;
	public GameObject TikLevel14;
	public GameObject TikLevel15;
	public GameObject TikLevel16;
	public GameObject TikLevel17;
	public GameObject TikLevel18;
	public GameObject TikLevel19;
	public GameObject TikLevel20;
	public GameObject TikLevel21;
	public GameObject TikLevel22;
	public GameObject TikLevel23;
	public GameObject TikLevel24;
	public GameObject TikLevel25;
	public GameObject TikLevel26;
	public GameObject TikLevel27;
	public GameObject TikLevel28;
	public GameObject TikLevel29;
	public GameObject TikLevel30;

	/// <summary>
	/// Unity calls this once when the component starts, so progress saved later in the same scene
	/// is not shown until this object starts again. Every field used along the reached path must be
	/// assigned, or accessing it throws. Fields past the first unfinished gate are never read.
	/// </summary>
	public virtual void Start()
	{
		// Level 1's time is always shown. The key ending in "dk" fills the first two-digit field
		// and the one ending in "sn" fills the second. With 3 and 7 stored the label reads "03:07
		// sec", and a missing key reads as 0, giving "00:00 sec". A value of 125 prints in full
		// because the 00 format only pads.
		SureLevel1.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 1 dk"), PlayerPrefs.GetInt("level 1 sn")) + " sec";
		// A flag counts as done only when it equals exactly 1. A missing key returns 0, and any
		// other number also counts as not done, which leaves everything past level 1 as the scene
		// set it up.
		if (PlayerPrefs.GetInt("level 1") == 1)
		{
			TikLevel1.active = true;
			// Finishing level 1 opens levels 2 and 3 together. Their times are shown even if they
			// were never played, as "00:00 sec" from the missing keys.
			SureLevel2.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 2 dk"), PlayerPrefs.GetInt("level 2 sn")) + " sec";
			SureLevel3.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 3 dk"), PlayerPrefs.GetInt("level 3 sn")) + " sec";
			// 188/255 on each channel, about 0.737, gives the light gray that marks an opened
			// icon.
			iconLevel2.renderer.material.color = ConvertColor(188, 188, 188);
			iconLevel3.renderer.material.color = ConvertColor(188, 188, 188);
			// Enabling the collider lets physics queries such as raycasts hit the icon. Locked
			// icons keep the collider state set in the scene.
			iconLevel2.gameObject.collider.enabled = true;
			iconLevel3.gameObject.collider.enabled = true;
			// The two ticks of a pair are set independently, so one finished level of the pair
			// shows its tick even though the next gate stays closed.
			if (PlayerPrefs.GetInt("level 2") == 1)
			{
				TikLevel2.active = true;
			}
			if (PlayerPrefs.GetInt("level 3") == 1)
			{
				TikLevel3.active = true;
			}
			// Level 4 opens only when both 2 and 3 are done. The flags are read from PlayerPrefs
			// again here rather than kept in locals.
			if (PlayerPrefs.GetInt("level 2") == 1 && PlayerPrefs.GetInt("level 3") == 1)
			{
				SureLevel4.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 4 dk"), PlayerPrefs.GetInt("level 4 sn")) + " sec";
				iconLevel4.renderer.material.color = ConvertColor(188, 188, 188);
				iconLevel4.gameObject.collider.enabled = true;
				// From here the same two-step pattern repeats down the chain: a finished single
				// level N opens N+1 and N+2, and both of those together open N+3.
				if (PlayerPrefs.GetInt("level 4") == 1)
				{
					TikLevel4.active = true;
					SureLevel5.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 5 dk"), PlayerPrefs.GetInt("level 5 sn")) + " sec";
					SureLevel6.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 6 dk"), PlayerPrefs.GetInt("level 6 sn")) + " sec";
					iconLevel5.renderer.material.color = ConvertColor(188, 188, 188);
					iconLevel6.renderer.material.color = ConvertColor(188, 188, 188);
					iconLevel5.gameObject.collider.enabled = true;
					iconLevel6.gameObject.collider.enabled = true;
					if (PlayerPrefs.GetInt("level 5") == 1)
					{
						TikLevel5.active = true;
					}
					if (PlayerPrefs.GetInt("level 6") == 1)
					{
						TikLevel6.active = true;
					}
					// For example, with levels 1 to 6 saved as 1 and level 7 as 0, execution
					// reaches this block, shows level 7 as open without a tick, and stops before
					// levels 8 and 9.
					if (PlayerPrefs.GetInt("level 5") == 1 && PlayerPrefs.GetInt("level 6") == 1)
					{
						SureLevel7.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 7 dk"), PlayerPrefs.GetInt("level 7 sn")) + " sec";
						iconLevel7.renderer.material.color = ConvertColor(188, 188, 188);
						iconLevel7.gameObject.collider.enabled = true;
						if (PlayerPrefs.GetInt("level 7") == 1)
						{
							TikLevel7.active = true;
							SureLevel8.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 8 dk"), PlayerPrefs.GetInt("level 8 sn")) + " sec";
							SureLevel9.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 9 dk"), PlayerPrefs.GetInt("level 9 sn")) + " sec";
							iconLevel8.renderer.material.color = ConvertColor(188, 188, 188);
							iconLevel9.renderer.material.color = ConvertColor(188, 188, 188);
							iconLevel8.gameObject.collider.enabled = true;
							iconLevel9.gameObject.collider.enabled = true;
							if (PlayerPrefs.GetInt("level 8") == 1)
							{
								TikLevel8.active = true;
							}
							if (PlayerPrefs.GetInt("level 9") == 1)
							{
								TikLevel9.active = true;
							}
							// This is the gate for level 10: both 8 and 9 must be done.
							if (PlayerPrefs.GetInt("level 8") == 1 && PlayerPrefs.GetInt("level 9") == 1)
							{
								SureLevel10.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 10 dk"), PlayerPrefs.GetInt("level 10 sn")) + " sec";
								iconLevel10.renderer.material.color = ConvertColor(188, 188, 188);
								iconLevel10.gameObject.collider.enabled = true;
								if (PlayerPrefs.GetInt("level 10") == 1)
								{
									TikLevel10.active = true;
									SureLevel11.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 11 dk"), PlayerPrefs.GetInt("level 11 sn")) + " sec";
									SureLevel12.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 12 dk"), PlayerPrefs.GetInt("level 12 sn")) + " sec";
									iconLevel11.renderer.material.color = ConvertColor(188, 188, 188);
									iconLevel12.renderer.material.color = ConvertColor(188, 188, 188);
									iconLevel11.gameObject.collider.enabled = true;
									iconLevel12.gameObject.collider.enabled = true;
									if (PlayerPrefs.GetInt("level 11") == 1)
									{
										TikLevel11.active = true;
									}
									if (PlayerPrefs.GetInt("level 12") == 1)
									{
										TikLevel12.active = true;
									}
									if (PlayerPrefs.GetInt("level 11") == 1 && PlayerPrefs.GetInt("level 12") == 1)
									{
										SureLevel13.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 13 dk"), PlayerPrefs.GetInt("level 13 sn")) + " sec";
										iconLevel13.renderer.material.color = ConvertColor(188, 188, 188);
										iconLevel13.gameObject.collider.enabled = true;
										if (PlayerPrefs.GetInt("level 13") == 1)
										{
											TikLevel13.active = true;
											SureLevel14.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 14 dk"), PlayerPrefs.GetInt("level 14 sn")) + " sec";
											SureLevel15.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 15 dk"), PlayerPrefs.GetInt("level 15 sn")) + " sec";
											iconLevel14.renderer.material.color = ConvertColor(188, 188, 188);
											iconLevel15.renderer.material.color = ConvertColor(188, 188, 188);
											iconLevel14.gameObject.collider.enabled = true;
											iconLevel15.gameObject.collider.enabled = true;
											if (PlayerPrefs.GetInt("level 14") == 1)
											{
												TikLevel14.active = true;
											}
											if (PlayerPrefs.GetInt("level 15") == 1)
											{
												TikLevel15.active = true;
											}
											// Each nesting level is one gate deeper. An unfinished
											// level anywhere above means none of the code below
											// runs, so later flags are never consulted even if
											// they hold 1.
											if (PlayerPrefs.GetInt("level 14") == 1 && PlayerPrefs.GetInt("level 15") == 1)
											{
												SureLevel16.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 16 dk"), PlayerPrefs.GetInt("level 16 sn")) + " sec";
												iconLevel16.renderer.material.color = ConvertColor(188, 188, 188);
												iconLevel16.gameObject.collider.enabled = true;
												if (PlayerPrefs.GetInt("level 16") == 1)
												{
													TikLevel16.active = true;
													SureLevel17.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 17 dk"), PlayerPrefs.GetInt("level 17 sn")) + " sec";
													SureLevel18.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 18 dk"), PlayerPrefs.GetInt("level 18 sn")) + " sec";
													iconLevel17.renderer.material.color = ConvertColor(188, 188, 188);
													iconLevel18.renderer.material.color = ConvertColor(188, 188, 188);
													iconLevel17.gameObject.collider.enabled = true;
													iconLevel18.gameObject.collider.enabled = true;
													if (PlayerPrefs.GetInt("level 17") == 1)
													{
														TikLevel17.active = true;
													}
													if (PlayerPrefs.GetInt("level 18") == 1)
													{
														TikLevel18.active = true;
													}
													if (PlayerPrefs.GetInt("level 17") == 1 && PlayerPrefs.GetInt("level 18") == 1)
													{
														SureLevel19.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 19 dk"), PlayerPrefs.GetInt("level 19 sn")) + " sec";
														iconLevel19.renderer.material.color = ConvertColor(188, 188, 188);
														iconLevel19.gameObject.collider.enabled = true;
														if (PlayerPrefs.GetInt("level 19") == 1)
														{
															TikLevel19.active = true;
															SureLevel20.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 20 dk"), PlayerPrefs.GetInt("level 20 sn")) + " sec";
															SureLevel21.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 21 dk"), PlayerPrefs.GetInt("level 21 sn")) + " sec";
															iconLevel20.renderer.material.color = ConvertColor(188, 188, 188);
															iconLevel21.renderer.material.color = ConvertColor(188, 188, 188);
															iconLevel20.gameObject.collider.enabled = true;
															iconLevel21.gameObject.collider.enabled = true;
															if (PlayerPrefs.GetInt("level 20") == 1)
															{
																TikLevel20.active = true;
															}
															if (PlayerPrefs.GetInt("level 21") == 1)
															{
																TikLevel21.active = true;
															}
															// For example, a saved 1 for level 22 while level 20
															// or 21 is still 0 has no effect: level 22 stays
															// locked and shows no tick.
															if (PlayerPrefs.GetInt("level 20") == 1 && PlayerPrefs.GetInt("level 21") == 1)
															{
																SureLevel22.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 22 dk"), PlayerPrefs.GetInt("level 22 sn")) + " sec";
																iconLevel22.renderer.material.color = ConvertColor(188, 188, 188);
																iconLevel22.gameObject.collider.enabled = true;
																if (PlayerPrefs.GetInt("level 22") == 1)
																{
																	TikLevel22.active = true;
																	SureLevel23.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 23 dk"), PlayerPrefs.GetInt("level 23 sn")) + " sec";
																	SureLevel24.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 24 dk"), PlayerPrefs.GetInt("level 24 sn")) + " sec";
																	iconLevel23.renderer.material.color = ConvertColor(188, 188, 188);
																	iconLevel24.renderer.material.color = ConvertColor(188, 188, 188);
																	iconLevel23.gameObject.collider.enabled = true;
																	iconLevel24.gameObject.collider.enabled = true;
																	if (PlayerPrefs.GetInt("level 23") == 1)
																	{
																		TikLevel23.active = true;
																	}
																	if (PlayerPrefs.GetInt("level 24") == 1)
																	{
																		TikLevel24.active = true;
																	}
																	if (PlayerPrefs.GetInt("level 23") == 1 && PlayerPrefs.GetInt("level 24") == 1)
																	{
																		SureLevel25.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 25 dk"), PlayerPrefs.GetInt("level 25 sn")) + " sec";
																		iconLevel25.renderer.material.color = ConvertColor(188, 188, 188);
																		iconLevel25.gameObject.collider.enabled = true;
																		if (PlayerPrefs.GetInt("level 25") == 1)
																		{
																			TikLevel25.active = true;
																			SureLevel26.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 26 dk"), PlayerPrefs.GetInt("level 26 sn")) + " sec";
																			SureLevel27.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 27 dk"), PlayerPrefs.GetInt("level 27 sn")) + " sec";
																			iconLevel26.renderer.material.color = ConvertColor(188, 188, 188);
																			iconLevel27.renderer.material.color = ConvertColor(188, 188, 188);
																			iconLevel26.gameObject.collider.enabled = true;
																			iconLevel27.gameObject.collider.enabled = true;
																			if (PlayerPrefs.GetInt("level 26") == 1)
																			{
																				TikLevel26.active = true;
																			}
																			if (PlayerPrefs.GetInt("level 27") == 1)
																			{
																				TikLevel27.active = true;
																			}
																			if (PlayerPrefs.GetInt("level 26") == 1 && PlayerPrefs.GetInt("level 27") == 1)
																			{
																				SureLevel28.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 28 dk"), PlayerPrefs.GetInt("level 28 sn")) + " sec";
																				iconLevel28.renderer.material.color = ConvertColor(188, 188, 188);
																				iconLevel28.gameObject.collider.enabled = true;
																				// Level 28 is the last single gate; finishing it
																				// opens the final pair.
																				if (PlayerPrefs.GetInt("level 28") == 1)
																				{
																					TikLevel28.active = true;
																					// Levels 29 and 30 end the chain. Nothing lies past
																					// them, so finishing both changes nothing beyond
																					// their own ticks.
																					SureLevel29.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 29 dk"), PlayerPrefs.GetInt("level 29 sn")) + " sec";
																					SureLevel30.text = string.Format("{0:00}:{1:00}", PlayerPrefs.GetInt("level 30 dk"), PlayerPrefs.GetInt("level 30 sn")) + " sec";
																					iconLevel29.renderer.material.color = ConvertColor(188, 188, 188);
																					iconLevel30.renderer.material.color = ConvertColor(188, 188, 188);
																					iconLevel29.gameObject.collider.enabled = true;
																					iconLevel30.gameObject.collider.enabled = true;
																					if (PlayerPrefs.GetInt("level 29") == 1)
																					{
																						TikLevel29.active = true;
																					}
																					if (PlayerPrefs.GetInt("level 30") == 1)
																					{
																						TikLevel30.active = true;
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Maps 0-255 channel values to Unity's 0-1 float range by dividing each by 255, and the
	/// three-argument Color constructor sets alpha to 1. Inputs are not clamped, so 300 yields
	/// about 1.18.
	/// </summary>
	public virtual Color ConvertColor(int r, int g, int b)
	{
		return new Color((float)r / (float)255, (float)g / (float)255, (float)b / (float)255);
	}

	/// <summary>
	/// Empty, though Unity still calls it every frame while the component is enabled.
	/// </summary>
	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
