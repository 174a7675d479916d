/*
 * Stores one car's stat upgrade levels, paint choice and wheel choice in PlayerPrefs, and shows
 * them on the car model and its upgrade display. On first run, Start seeds the four stat levels
 * and their yellow bar strings. UpgradeKontrol then applies the saved wheel and color and
 * broadcasts each stat's next price to the buttonlar hierarchy. The four Kayit methods raise a
 * stat by one level, lengthen its bar string and resend the price. renkKayit and tekerKayit only
 * store a choice, which SonRenk and SonWheel apply later. Update copies the stored bar strings
 * into the yellow text meshes every frame and rewrites the fixed black and red ones.
 */
using System;
using UnityEngine;

[System.Serializable]
public class araba5 : MonoBehaviour
{
	/// <summary>
	/// The five alternative wheel sets; every wheelN method leaves exactly one of them active.
	/// </summary>
	public GameObject wheel1Obje;
	public GameObject wheel2Obje;
	public GameObject wheel3Obje;
	public GameObject wheel4Obje;
	public GameObject wheel5Obje;
	/// <summary>
	/// Red text meshes get fixed strings in Update with one character per starting level of each
	/// stat: 7 for speed and handling, 5 for acceleration and nitro.
	/// </summary>
	public TextMesh aKirmizi;
	public TextMesh hKirmizi;
	public TextMesh nKirmizi;
	public TextMesh sKirmizi;
	/// <summary>
	/// Black text meshes get fixed strings in Update with one character per maximum level: 12 for
	/// speed and handling, 10 for acceleration and nitro.
	/// </summary>
	public TextMesh aSiyah;
	public TextMesh hSiyah;
	public TextMesh nSiyah;
	public TextMesh sSiyah;
	/// <summary>
	/// Yellow text meshes show the stored bar strings, which gain one character per purchased
	/// level, so their length runs from the starting level up to the maximum.
	/// </summary>
	public TextMesh aSari;
	public TextMesh hSari;
	public TextMesh nSari;
	public TextMesh sSari;
	/// <summary>
	/// Receives the SpeedBuyButton, AccelerationBuyButton, HandlingBuyButton and NitroBuyButton
	/// broadcasts; BroadcastMessage calls the named method on this object and all of its children.
	/// </summary>
	public GameObject buttonlar;
	/// <summary>
	/// Levels written on first run; each also fixes how many characters that stat's initial yellow
	/// bar string holds.
	/// </summary>
	private int SpeedBaslangic;
	private int AccelerationBaslangic;
	private int HandlingBaslangic;
	private int NitroBaslangic;
	/// <summary>
	/// Caps tested by equality: the Kayit methods stop upgrading at these values, and the Son
	/// methods send a price of 0.
	/// </summary>
	private int SpeedMax;
	private int AccelerationMax;
	private int HandlingMax;
	private int NitroMax;
	
	/// <summary>
	/// Sets the stat ranges for this car: speed and handling go from 7 to 12, acceleration and
	/// nitro from 5 to 10, so each stat allows five purchases.
	/// </summary>
	public araba5()
	{
		SpeedBaslangic = 7;
		AccelerationBaslangic = 5;
		HandlingBaslangic = 7;
		NitroBaslangic = 5;
		SpeedMax = 12;
		AccelerationMax = 10;
		HandlingMax = 12;
		NitroMax = 10;
	}
	
	/// <summary>
	/// PlayerPrefs.GetInt returns 0 for a missing key, and seeding never stores 0, so a speed level
	/// of 0 marks a car that was never set up. Only the speed key is tested; the other three levels
	/// and all four bars are written in the same step, so the check relies on them being stored
	/// together.
	/// </summary>
	public virtual void Start()
	{
		if (PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 0)
		{
			// The S, A, H and N keys receive the speed, acceleration, handling and nitro starting
			// levels.
			PlayerPrefs.SetInt("Araba 5 S Upgrade level", SpeedBaslangic);
			PlayerPrefs.SetInt("Araba 5 A Upgrade level", AccelerationBaslangic);
			PlayerPrefs.SetInt("Araba 5 H Upgrade level", HandlingBaslangic);
			PlayerPrefs.SetInt("Araba 5 N Upgrade level", NitroBaslangic);
			// Each bar string starts with one character per starting level, matching the values
			// just stored: 7, 5, 7 and 5.
			PlayerPrefs.SetString("Araba 5 S Sari", "ııııııı");
			PlayerPrefs.SetString("Araba 5 A Sari", "ııııı");
			PlayerPrefs.SetString("Araba 5 H Sari", "ııııııı");
			PlayerPrefs.SetString("Araba 5 N Sari", "ııııı");
		}
		// Runs on every start, whether or not seeding happened, so the saved wheel, color and
		// prices are applied before play begins.
		UpgradeKontrol();
	}
	
	/// <summary>
	/// Reapplies everything stored in one pass: the wheel first, then the color, then the four
	/// price broadcasts. It can be called again after any stored change.
	/// </summary>
	public virtual void UpgradeKontrol()
	{
		SonWheel();
		SonRenk();
		SonSpeed();
		SonAcceleration();
		SonHandling();
		SonNitro();
	}
	
	/// <summary>
	/// Rewrites all twelve text meshes every frame. The yellow ones are read back from PlayerPrefs,
	/// so a purchase appears on the next frame without the Kayit methods touching the text meshes.
	/// </summary>
	public virtual void Update()
	{
		aSari.text = PlayerPrefs.GetString("Araba 5 A Sari");
		hSari.text = PlayerPrefs.GetString("Araba 5 H Sari");
		nSari.text = PlayerPrefs.GetString("Araba 5 N Sari");
		sSari.text = PlayerPrefs.GetString("Araba 5 S Sari");
		sSiyah.text = "ıııııııııııı";
		aSiyah.text = "ıııııııııı";
		hSiyah.text = "ıııııııııııı";
		nSiyah.text = "ıııııııııı";
		sKirmizi.text = "ııııııı";
		aKirmizi.text = "ııııı";
		hKirmizi.text = "ııııııı";
		nKirmizi.text = "ııııı";
	}
	
	/// <summary>
	/// One speed purchase. At level 12 nothing happens. Otherwise the bar gains one character, the
	/// level rises by one and SonSpeed broadcasts the new price. Example: level 9 becomes 10, and
	/// SonSpeed then broadcasts 1100.
	/// </summary>
	public virtual void SpeedKayit()
	{
		if (PlayerPrefs.GetInt("Araba 5 S Upgrade level") != SpeedMax)
		{
			// The bar string and the level are written together, so the bar's character count
			// keeps matching the level.
			PlayerPrefs.SetString("Araba 5 S Sari", PlayerPrefs.GetString("Araba 5 S Sari") + "ı");
			PlayerPrefs.SetInt("Araba 5 S Upgrade level", (PlayerPrefs.GetInt("Araba 5 S Upgrade level") + 1));
			SonSpeed();
		}
	}
	
	/// <summary>
	/// Broadcasts the price of the next speed level, computed as (level + 1) * 100 for levels 3 to
	/// 19, or 0 once the level equals SpeedMax. Example: level 7 gives 800, level 11 gives 1200,
	/// level 12 gives 0. Levels below 3 send no message at all.
	/// </summary>
	public virtual void SonSpeed()
	{
		if (PlayerPrefs.GetInt("Araba 5 S Upgrade level") != SpeedMax)
		{
			if (PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 3)
			{
				// Level 3 is the lowest priced level, and each level above it adds 100 to the
				// price.
				buttonlar.BroadcastMessage("SpeedBuyButton", 400);
			}
			else
			{
				if (PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 4)
				{
					buttonlar.BroadcastMessage("SpeedBuyButton", 500);
				}
				else
				{
					if (PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 5)
					{
						buttonlar.BroadcastMessage("SpeedBuyButton", 600);
					}
					else
					{
						if (PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 6)
						{
							buttonlar.BroadcastMessage("SpeedBuyButton", 700);
						}
						else
						{
							if (PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 7)
							{
								buttonlar.BroadcastMessage("SpeedBuyButton", 800);
							}
							else
							{
								if (PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 8)
								{
									buttonlar.BroadcastMessage("SpeedBuyButton", 900);
								}
								else
								{
									if (PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 9)
									{
										buttonlar.BroadcastMessage("SpeedBuyButton", 1000);
									}
									else
									{
										if (PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 10)
										{
											buttonlar.BroadcastMessage("SpeedBuyButton", 1100);
										}
										else
										{
											if (PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 11)
											{
												buttonlar.BroadcastMessage("SpeedBuyButton", 1200);
											}
											else
											{
												if (PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 12)
												{
													buttonlar.BroadcastMessage("SpeedBuyButton", 1300);
												}
												else
												{
													if (PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 13)
													{
														buttonlar.BroadcastMessage("SpeedBuyButton", 1400);
													}
													else
													{
														if (PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 14)
														{
															buttonlar.BroadcastMessage("SpeedBuyButton", 1500);
														}
														else
														{
															if (PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 15)
															{
																buttonlar.BroadcastMessage("SpeedBuyButton", 1600);
															}
															else
															{
																if (PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 16)
																{
																	buttonlar.BroadcastMessage("SpeedBuyButton", 1700);
																}
																else
																{
																	if (PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 17)
																	{
																		buttonlar.BroadcastMessage("SpeedBuyButton", 1800);
																	}
																	else
																	{
																		if (PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 18)
																		{
																			buttonlar.BroadcastMessage("SpeedBuyButton", 1900);
																		}
																		else
																		{
																			if (PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 19)
																			{
																				buttonlar.BroadcastMessage("SpeedBuyButton", 2000);
																			}
																			else
																			{
																				if (PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 20)
																				{
																					// A stored level of 20 also sends 0, the same value
																					// used for a maxed stat.
																					buttonlar.BroadcastMessage("SpeedBuyButton", 0);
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
		else
		{
			// Price 0 is the value broadcast once speed has reached SpeedMax.
			buttonlar.BroadcastMessage("SpeedBuyButton", 0);
		}
	}
	
	/// <summary>
	/// Same flow as SpeedKayit for acceleration, capped at 10. Example: level 5 becomes 6, and
	/// SonAcceleration then broadcasts 700.
	/// </summary>
	public virtual void AccelerationKayit()
	{
		if (PlayerPrefs.GetInt("Araba 5 A Upgrade level") != AccelerationMax)
		{
			PlayerPrefs.SetString("Araba 5 A Sari", PlayerPrefs.GetString("Araba 5 A Sari") + "ı");
			PlayerPrefs.SetInt("Araba 5 A Upgrade level", (PlayerPrefs.GetInt("Araba 5 A Upgrade level") + 1));
			SonAcceleration();
		}
	}
	
	/// <summary>
	/// Same price table as SonSpeed, but 0 is sent at AccelerationMax 10. From the starting level 5
	/// the prices run 600, 700, 800, 900 and 1000, then 0.
	/// </summary>
	public virtual void SonAcceleration()
	{
		if (PlayerPrefs.GetInt("Araba 5 A Upgrade level") != AccelerationMax)
		{
			if (PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 3)
			{
				buttonlar.BroadcastMessage("AccelerationBuyButton", 400);
			}
			else
			{
				if (PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 4)
				{
					buttonlar.BroadcastMessage("AccelerationBuyButton", 500);
				}
				else
				{
					if (PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 5)
					{
						buttonlar.BroadcastMessage("AccelerationBuyButton", 600);
					}
					else
					{
						if (PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 6)
						{
							buttonlar.BroadcastMessage("AccelerationBuyButton", 700);
						}
						else
						{
							if (PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 7)
							{
								buttonlar.BroadcastMessage("AccelerationBuyButton", 800);
							}
							else
							{
								if (PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 8)
								{
									buttonlar.BroadcastMessage("AccelerationBuyButton", 900);
								}
								else
								{
									if (PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 9)
									{
										buttonlar.BroadcastMessage("AccelerationBuyButton", 1000);
									}
									else
									{
										if (PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 10)
										{
											buttonlar.BroadcastMessage("AccelerationBuyButton", 1100);
										}
										else
										{
											if (PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 11)
											{
												buttonlar.BroadcastMessage("AccelerationBuyButton", 1200);
											}
											else
											{
												if (PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 12)
												{
													buttonlar.BroadcastMessage("AccelerationBuyButton", 1300);
												}
												else
												{
													if (PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 13)
													{
														buttonlar.BroadcastMessage("AccelerationBuyButton", 1400);
													}
													else
													{
														if (PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 14)
														{
															buttonlar.BroadcastMessage("AccelerationBuyButton", 1500);
														}
														else
														{
															if (PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 15)
															{
																buttonlar.BroadcastMessage("AccelerationBuyButton", 1600);
															}
															else
															{
																if (PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 16)
																{
																	buttonlar.BroadcastMessage("AccelerationBuyButton", 1700);
																}
																else
																{
																	if (PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 17)
																	{
																		buttonlar.BroadcastMessage("AccelerationBuyButton", 1800);
																	}
																	else
																	{
																		if (PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 18)
																		{
																			buttonlar.BroadcastMessage("AccelerationBuyButton", 1900);
																		}
																		else
																		{
																			if (PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 19)
																			{
																				buttonlar.BroadcastMessage("AccelerationBuyButton", 2000);
																			}
																			else
																			{
																				if (PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 20)
																				{
																					buttonlar.BroadcastMessage("AccelerationBuyButton", 0);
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
		else
		{
			// Price 0 is the value broadcast once acceleration has reached AccelerationMax.
			buttonlar.BroadcastMessage("AccelerationBuyButton", 0);
		}
	}
	
	/// <summary>
	/// Handling purchase capped at 12. Starting from 7 it allows five purchases, each followed by
	/// SonHandling.
	/// </summary>
	public virtual void HandlingKayit()
	{
		if (PlayerPrefs.GetInt("Araba 5 H Upgrade level") != HandlingMax)
		{
			PlayerPrefs.SetString("Araba 5 H Sari", PlayerPrefs.GetString("Araba 5 H Sari") + "ı");
			PlayerPrefs.SetInt("Araba 5 H Upgrade level", (PlayerPrefs.GetInt("Araba 5 H Upgrade level") + 1));
			SonHandling();
		}
	}
	
	/// <summary>
	/// Handling prices mirror SonSpeed: levels 7 to 11 broadcast 800 to 1200, and level 12
	/// broadcasts 0.
	/// </summary>
	public virtual void SonHandling()
	{
		if (PlayerPrefs.GetInt("Araba 5 H Upgrade level") != HandlingMax)
		{
			if (PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 3)
			{
				buttonlar.BroadcastMessage("HandlingBuyButton", 400);
			}
			else
			{
				if (PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 4)
				{
					buttonlar.BroadcastMessage("HandlingBuyButton", 500);
				}
				else
				{
					if (PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 5)
					{
						buttonlar.BroadcastMessage("HandlingBuyButton", 600);
					}
					else
					{
						if (PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 6)
						{
							buttonlar.BroadcastMessage("HandlingBuyButton", 700);
						}
						else
						{
							if (PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 7)
							{
								buttonlar.BroadcastMessage("HandlingBuyButton", 800);
							}
							else
							{
								if (PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 8)
								{
									buttonlar.BroadcastMessage("HandlingBuyButton", 900);
								}
								else
								{
									if (PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 9)
									{
										buttonlar.BroadcastMessage("HandlingBuyButton", 1000);
									}
									else
									{
										if (PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 10)
										{
											buttonlar.BroadcastMessage("HandlingBuyButton", 1100);
										}
										else
										{
											if (PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 11)
											{
												buttonlar.BroadcastMessage("HandlingBuyButton", 1200);
											}
											else
											{
												if (PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 12)
												{
													buttonlar.BroadcastMessage("HandlingBuyButton", 1300);
												}
												else
												{
													if (PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 13)
													{
														buttonlar.BroadcastMessage("HandlingBuyButton", 1400);
													}
													else
													{
														if (PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 14)
														{
															buttonlar.BroadcastMessage("HandlingBuyButton", 1500);
														}
														else
														{
															if (PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 15)
															{
																buttonlar.BroadcastMessage("HandlingBuyButton", 1600);
															}
															else
															{
																if (PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 16)
																{
																	buttonlar.BroadcastMessage("HandlingBuyButton", 1700);
																}
																else
																{
																	if (PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 17)
																	{
																		buttonlar.BroadcastMessage("HandlingBuyButton", 1800);
																	}
																	else
																	{
																		if (PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 18)
																		{
																			buttonlar.BroadcastMessage("HandlingBuyButton", 1900);
																		}
																		else
																		{
																			if (PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 19)
																			{
																				buttonlar.BroadcastMessage("HandlingBuyButton", 2000);
																			}
																			else
																			{
																				if (PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 20)
																				{
																					buttonlar.BroadcastMessage("HandlingBuyButton", 0);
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
		else
		{
			buttonlar.BroadcastMessage("HandlingBuyButton", 0);
		}
	}
	
	/// <summary>
	/// Nitro purchase capped at 10. Starting from 5 it allows five purchases, each followed by
	/// SonNitro.
	/// </summary>
	public virtual void NitroKayit()
	{
		if (PlayerPrefs.GetInt("Araba 5 N Upgrade level") != NitroMax)
		{
			PlayerPrefs.SetString("Araba 5 N Sari", PlayerPrefs.GetString("Araba 5 N Sari") + "ı");
			PlayerPrefs.SetInt("Araba 5 N Upgrade level", (PlayerPrefs.GetInt("Araba 5 N Upgrade level") + 1));
			SonNitro();
		}
	}
	
	/// <summary>
	/// Nitro prices mirror SonAcceleration: levels 5 to 9 broadcast 600 to 1000, and level 10
	/// broadcasts 0.
	/// </summary>
	public virtual void SonNitro()
	{
		if (PlayerPrefs.GetInt("Araba 5 N Upgrade level") != NitroMax)
		{
			if (PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 3)
			{
				buttonlar.BroadcastMessage("NitroBuyButton", 400);
			}
			else
			{
				if (PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 4)
				{
					buttonlar.BroadcastMessage("NitroBuyButton", 500);
				}
				else
				{
					if (PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 5)
					{
						buttonlar.BroadcastMessage("NitroBuyButton", 600);
					}
					else
					{
						if (PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 6)
						{
							buttonlar.BroadcastMessage("NitroBuyButton", 700);
						}
						else
						{
							if (PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 7)
							{
								buttonlar.BroadcastMessage("NitroBuyButton", 800);
							}
							else
							{
								if (PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 8)
								{
									buttonlar.BroadcastMessage("NitroBuyButton", 900);
								}
								else
								{
									if (PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 9)
									{
										buttonlar.BroadcastMessage("NitroBuyButton", 1000);
									}
									else
									{
										if (PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 10)
										{
											buttonlar.BroadcastMessage("NitroBuyButton", 1100);
										}
										else
										{
											if (PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 11)
											{
												buttonlar.BroadcastMessage("NitroBuyButton", 1200);
											}
											else
											{
												if (PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 12)
												{
													buttonlar.BroadcastMessage("NitroBuyButton", 1300);
												}
												else
												{
													if (PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 13)
													{
														buttonlar.BroadcastMessage("NitroBuyButton", 1400);
													}
													else
													{
														if (PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 14)
														{
															buttonlar.BroadcastMessage("NitroBuyButton", 1500);
														}
														else
														{
															if (PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 15)
															{
																buttonlar.BroadcastMessage("NitroBuyButton", 1600);
															}
															else
															{
																if (PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 16)
																{
																	buttonlar.BroadcastMessage("NitroBuyButton", 1700);
																}
																else
																{
																	if (PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 17)
																	{
																		buttonlar.BroadcastMessage("NitroBuyButton", 1800);
																	}
																	else
																	{
																		if (PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 18)
																		{
																			buttonlar.BroadcastMessage("NitroBuyButton", 1900);
																		}
																		else
																		{
																			if (PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 19)
																			{
																				buttonlar.BroadcastMessage("NitroBuyButton", 2000);
																			}
																			else
																			{
																				if (PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 20)
																				{
																					buttonlar.BroadcastMessage("NitroBuyButton", 0);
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
		else
		{
			buttonlar.BroadcastMessage("NitroBuyButton", 0);
		}
	}
	
	/// <summary>
	/// Only stores the chosen color name. The car keeps its current color until SonRenk runs, for
	/// example through UpgradeKontrol.
	/// </summary>
	public virtual void renkKayit(string GeciciRenk)
	{
		PlayerPrefs.SetString("Son renk araba 5", GeciciRenk);
	}
	
	/// <summary>
	/// Applies the stored name "renk1" to "renk12" through the matching renkN method. Any other
	/// value, including a missing key, is replaced by "renk4" and applied, so after this call the
	/// stored color is always one of the twelve names. Each comparison reads PlayerPrefs again.
	/// </summary>
	public virtual void SonRenk()
	{
		if (PlayerPrefs.GetString("Son renk araba 5") == "renk1")
		{
			renk1();
		}
		else
		{
			if (PlayerPrefs.GetString("Son renk araba 5") == "renk2")
			{
				renk2();
			}
			else
			{
				if (PlayerPrefs.GetString("Son renk araba 5") == "renk3")
				{
					renk3();
				}
				else
				{
					if (PlayerPrefs.GetString("Son renk araba 5") == "renk4")
					{
						renk4();
					}
					else
					{
						if (PlayerPrefs.GetString("Son renk araba 5") == "renk5")
						{
							renk5();
						}
						else
						{
							if (PlayerPrefs.GetString("Son renk araba 5") == "renk6")
							{
								renk6();
							}
							else
							{
								if (PlayerPrefs.GetString("Son renk araba 5") == "renk7")
								{
									renk7();
								}
								else
								{
									if (PlayerPrefs.GetString("Son renk araba 5") == "renk8")
									{
										renk8();
									}
									else
									{
										if (PlayerPrefs.GetString("Son renk araba 5") == "renk9")
										{
											renk9();
										}
										else
										{
											if (PlayerPrefs.GetString("Son renk araba 5") == "renk10")
											{
												renk10();
											}
											else
											{
												if (PlayerPrefs.GetString("Son renk araba 5") == "renk11")
												{
													renk11();
												}
												else
												{
													if (PlayerPrefs.GetString("Son renk araba 5") == "renk12")
													{
														renk12();
													}
													else
													{
														// Writes the fallback back, so later reads match the
														// color now shown.
														PlayerPrefs.SetString("Son renk araba 5", "renk4");
														renk4();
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
	/// Converts 0–255 channel values into the 0–1 floats Color uses, with alpha 1 from the
	/// three-argument constructor. Example: (255, 132, 0) becomes (1, about 0.518, 0). Nothing
	/// clamps the input, so values above 255 give channels over 1.
	/// </summary>
	public virtual Color ConvertColor(int r, int g, int b)
	{
		return new Color((r / 255f), (g / 255f), (b / 255f));
	}
	
	/// <summary>
	/// Built-in colors go through SetColor on "_Color", the same main color property that
	/// material.color sets in the RGB-based renk methods.
	/// </summary>
	public virtual void renk1()
	{
		renderer.material.SetColor("_Color", Color.yellow);
	}
	
	/// <summary>
	/// Custom RGB colors are set through material.color after ConvertColor scales each channel from
	/// 0–255 to 0–1.
	/// </summary>
	public virtual void renk2()
	{
		renderer.material.color = ConvertColor(255, 132, 0);
	}
	
	public virtual void renk3()
	{
		renderer.material.SetColor("_Color", Color.red);
	}
	
	public virtual void renk4()
	{
		renderer.material.color = ConvertColor(160, 255, 0);
	}
	
	public virtual void renk5()
	{
		renderer.material.color = ConvertColor(0, 255, 128);
	}
	
	public virtual void renk6()
	{
		renderer.material.color = ConvertColor(156, 255, 230);
	}
	
	public virtual void renk7()
	{
		renderer.material.color = ConvertColor(0, 181, 255);
	}
	
	public virtual void renk8()
	{
		renderer.material.color = ConvertColor(146, 71, 255);
	}
	
	public virtual void renk9()
	{
		renderer.material.SetColor("_Color", Color.magenta);
	}
	
	public virtual void renk10()
	{
		renderer.material.SetColor("_Color", Color.black);
	}
	
	public virtual void renk11()
	{
		renderer.material.SetColor("_Color", Color.gray);
	}
	
	public virtual void renk12()
	{
		renderer.material.SetColor("_Color", Color.white);
	}
	
	/// <summary>
	/// Only stores the chosen wheel name; nothing on the car changes until SonWheel runs.
	/// </summary>
	public virtual void tekerKayit(string GeciciTeker)
	{
		PlayerPrefs.SetString("Son teker araba 5", GeciciTeker);
	}
	
	/// <summary>
	/// Applies "teker1" to "teker5" through wheel1 to wheel5. Any other stored value, including a
	/// missing key, is reset to "teker1" and applied, so one wheel set is always shown afterwards.
	/// </summary>
	public virtual void SonWheel()
	{
		if (PlayerPrefs.GetString("Son teker araba 5") == "teker1")
		{
			wheel1();
		}
		else
		{
			if (PlayerPrefs.GetString("Son teker araba 5") == "teker2")
			{
				wheel2();
			}
			else
			{
				if (PlayerPrefs.GetString("Son teker araba 5") == "teker3")
				{
					wheel3();
				}
				else
				{
					if (PlayerPrefs.GetString("Son teker araba 5") == "teker4")
					{
						wheel4();
					}
					else
					{
						if (PlayerPrefs.GetString("Son teker araba 5") == "teker5")
						{
							wheel5();
						}
						else
						{
							PlayerPrefs.SetString("Son teker araba 5", "teker1");
							wheel1();
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Each wheelN method writes all five flags, so switching never leaves two sets active. active
	/// is the GameObject's legacy active flag.
	/// </summary>
	public virtual void wheel1()
	{
		wheel1Obje.active = true;
		wheel2Obje.active = false;
		wheel3Obje.active = false;
		wheel4Obje.active = false;
		wheel5Obje.active = false;
	}
	
	public virtual void wheel2()
	{
		wheel1Obje.active = false;
		wheel2Obje.active = true;
		wheel3Obje.active = false;
		wheel4Obje.active = false;
		wheel5Obje.active = false;
	}
	
	public virtual void wheel3()
	{
		wheel1Obje.active = false;
		wheel2Obje.active = false;
		wheel3Obje.active = true;
		wheel4Obje.active = false;
		wheel5Obje.active = false;
	}
	
	public virtual void wheel4()
	{
		wheel1Obje.active = false;
		wheel2Obje.active = false;
		wheel3Obje.active = false;
		wheel4Obje.active = true;
		wheel5Obje.active = false;
	}
	
	public virtual void wheel5()
	{
		wheel1Obje.active = false;
		wheel2Obje.active = false;
		wheel3Obje.active = false;
		wheel4Obje.active = false;
		wheel5Obje.active = true;
	}
	
	public virtual void Main()
	{
	}
}
