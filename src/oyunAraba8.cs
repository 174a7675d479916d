/*
 * Restores car 8's saved look and tuning when its object starts, reading PlayerPrefs keys for the
 * wheel set, paint colour and four upgrade levels. The wheel and colour choices are applied on
 * this object: one of five wheel GameObjects is shown and this object's renderer is painted. An
 * unrecognised saved choice is overwritten with a default, and that default is applied. Each
 * upgrade level is looked up in a fixed table, and the resulting number is sent by SendMessage to
 * the araba object, whose components do the tuning. Nothing is cached, so every comparison reads
 * PlayerPrefs again.
 */
using UnityEngine;

public class oyunAraba8 : MonoBehaviour
{
	/// <summary>
	/// These are five alternative wheel sets, and wheel1 to wheel5 leave exactly one of them
	/// active. All five must be assigned, because each wheelN method writes to every one of them
	/// and an unassigned field throws a NullReferenceException.
	/// </summary>
	public GameObject wheel1Obje;
	public GameObject wheel2Obje;
	public GameObject wheel3Obje;
	public GameObject wheel4Obje;
	public GameObject wheel5Obje;
	/// <summary>
	/// This object receives every stat message sent by this class. It must be assigned before Start
	/// runs, or any upgrade level inside a table's range throws when its message is sent.
	/// </summary>
	public GameObject araba;
 
	/// <summary>
	/// These caps are not read by any method in this class. The level maps below run up to 20
	/// whatever the values here.
	/// </summary>
	private int SpeedMax = 13;
	private int AccelerationMax = 13;
	private int HandlingMax = 13;
	private int NitroMax = 12;

	
	/// <summary>
	/// Unity calls this once before the first frame. Wheels and colour are applied before the
	/// stats. The calls do not depend on each other, but an exception in one, such as an unassigned
	/// wheel object, stops the remaining ones from running.
	/// </summary>
	public virtual void Start()
	{
		SonWheel();
		SonRenk();
		SonSpeed();
		SonAcceleration();
		SonHandling();
		SonNitro();
	}
	
	/// <summary>
	/// Maps the S level to 7 + 0.2 × (level − 3) and sends it as SonSpeed, so level 10 gives 8.4
	/// and level 20 gives 10.4. Levels below 3 send nothing, including the 0 that
	/// PlayerPrefs.GetInt returns for a missing key. Levels above 20 also send nothing, leaving the
	/// receiver's current speed unchanged.
	/// </summary>
	public virtual void SonSpeed()
	{
		if ((PlayerPrefs.GetInt("Araba 8 S Upgrade level") == 3))
		{
			araba.SendMessage("SonSpeed", 7);
		}
		else
		{
			if ((PlayerPrefs.GetInt("Araba 8 S Upgrade level") == 4))
			{
				araba.SendMessage("SonSpeed", 7.2f);
			}
			else
			{
				if ((PlayerPrefs.GetInt("Araba 8 S Upgrade level") == 5))
				{
					araba.SendMessage("SonSpeed", 7.4f);
				}
				else
				{
					if ((PlayerPrefs.GetInt("Araba 8 S Upgrade level") == 6))
					{
						araba.SendMessage("SonSpeed", 7.6f);
					}
					else
					{
						if ((PlayerPrefs.GetInt("Araba 8 S Upgrade level") == 7))
						{
							araba.SendMessage("SonSpeed", 7.8f);
						}
						else
						{
							if ((PlayerPrefs.GetInt("Araba 8 S Upgrade level") == 8))
							{
								araba.SendMessage("SonSpeed", 8);
							}
							else
							{
								if ((PlayerPrefs.GetInt("Araba 8 S Upgrade level") == 9))
								{
									araba.SendMessage("SonSpeed", 8.2f);
								}
								else
								{
									if ((PlayerPrefs.GetInt("Araba 8 S Upgrade level") == 10))
									{
										araba.SendMessage("SonSpeed", 8.4f);
									}
									else
									{
										if ((PlayerPrefs.GetInt("Araba 8 S Upgrade level") == 11))
										{
											araba.SendMessage("SonSpeed", 8.6f);
										}
										else
										{
											if ((PlayerPrefs.GetInt("Araba 8 S Upgrade level") == 12))
											{
												araba.SendMessage("SonSpeed", 8.8f);
											}
											else
											{
												if ((PlayerPrefs.GetInt("Araba 8 S Upgrade level") == 13))
												{
													araba.SendMessage("SonSpeed", 9);
												}
												else
												{
													if ((PlayerPrefs.GetInt("Araba 8 S Upgrade level") == 14))
													{
														araba.SendMessage("SonSpeed", 9.2f);
													}
													else
													{
														if ((PlayerPrefs.GetInt("Araba 8 S Upgrade level") == 15))
														{
															araba.SendMessage("SonSpeed", 9.4f);
														}
														else
														{
															if ((PlayerPrefs.GetInt("Araba 8 S Upgrade level") == 16))
															{
																araba.SendMessage("SonSpeed", 9.6f);
															}
															else
															{
																if ((PlayerPrefs.GetInt("Araba 8 S Upgrade level") == 17))
																{
																	araba.SendMessage("SonSpeed", 9.8f);
																}
																else
																{
																	if ((PlayerPrefs.GetInt("Araba 8 S Upgrade level") == 18))
																	{
																		araba.SendMessage("SonSpeed", 10);
																	}
																	else
																	{
																		if ((PlayerPrefs.GetInt("Araba 8 S Upgrade level") == 19))
																		{
																			araba.SendMessage("SonSpeed", 10.2f);
																		}
																		else
																		{
																			if ((PlayerPrefs.GetInt("Araba 8 S Upgrade level") == 20))
																			{
																				// Level 20 is the last entry in the table, so no
																				// higher level reaches any SendMessage call.
																				araba.SendMessage("SonSpeed", 10.4f);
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
	/// Reads the A level but sends a message named SonFren. The value is 5 × (level − 1): level 3
	/// gives 10, level 11 gives 50 and level 20 gives 95. As with speed, a level outside 3 to 20
	/// sends nothing.
	/// </summary>
	public virtual void SonAcceleration()
	{
		if ((PlayerPrefs.GetInt("Araba 8 A Upgrade level") == 3))
		{
			araba.SendMessage("SonFren", 10);
		}
		else
		{
			if ((PlayerPrefs.GetInt("Araba 8 A Upgrade level") == 4))
			{
				araba.SendMessage("SonFren", 15);
			}
			else
			{
				if ((PlayerPrefs.GetInt("Araba 8 A Upgrade level") == 5))
				{
					araba.SendMessage("SonFren", 20);
				}
				else
				{
					if ((PlayerPrefs.GetInt("Araba 8 A Upgrade level") == 6))
					{
						araba.SendMessage("SonFren", 25);
					}
					else
					{
						if ((PlayerPrefs.GetInt("Araba 8 A Upgrade level") == 7))
						{
							araba.SendMessage("SonFren", 30);
						}
						else
						{
							if ((PlayerPrefs.GetInt("Araba 8 A Upgrade level") == 8))
							{
								araba.SendMessage("SonFren", 35);
							}
							else
							{
								if ((PlayerPrefs.GetInt("Araba 8 A Upgrade level") == 9))
								{
									araba.SendMessage("SonFren", 40);
								}
								else
								{
									if ((PlayerPrefs.GetInt("Araba 8 A Upgrade level") == 10))
									{
										araba.SendMessage("SonFren", 45);
									}
									else
									{
										if ((PlayerPrefs.GetInt("Araba 8 A Upgrade level") == 11))
										{
											araba.SendMessage("SonFren", 50);
										}
										else
										{
											if ((PlayerPrefs.GetInt("Araba 8 A Upgrade level") == 12))
											{
												araba.SendMessage("SonFren", 55);
											}
											else
											{
												if ((PlayerPrefs.GetInt("Araba 8 A Upgrade level") == 13))
												{
													araba.SendMessage("SonFren", 60);
												}
												else
												{
													if ((PlayerPrefs.GetInt("Araba 8 A Upgrade level") == 14))
													{
														araba.SendMessage("SonFren", 65);
													}
													else
													{
														if ((PlayerPrefs.GetInt("Araba 8 A Upgrade level") == 15))
														{
															araba.SendMessage("SonFren", 70);
														}
														else
														{
															if ((PlayerPrefs.GetInt("Araba 8 A Upgrade level") == 16))
															{
																araba.SendMessage("SonFren", 75);
															}
															else
															{
																if ((PlayerPrefs.GetInt("Araba 8 A Upgrade level") == 17))
																{
																	araba.SendMessage("SonFren", 80);
																}
																else
																{
																	if ((PlayerPrefs.GetInt("Araba 8 A Upgrade level") == 18))
																	{
																		araba.SendMessage("SonFren", 85);
																	}
																	else
																	{
																		if ((PlayerPrefs.GetInt("Araba 8 A Upgrade level") == 19))
																		{
																			araba.SendMessage("SonFren", 90);
																		}
																		else
																		{
																			if ((PlayerPrefs.GetInt("Araba 8 A Upgrade level") == 20))
																			{
																				araba.SendMessage("SonFren", 95);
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
	/// The handling table starts at level 5 rather than 3, and its steps are uneven. It gives 0.3
	/// at level 5 and 0.6 at level 6, then rises by 0.2 per level from 0.8 at level 7 up to 3 at
	/// level 18, then by 0.1 to 3.2 at level 20. Levels 0 to 4 and anything above 20 send nothing.
	/// </summary>
	public virtual void SonHandling()
	{
		if ((PlayerPrefs.GetInt("Araba 8 H Upgrade level") == 5))
		{
			araba.SendMessage("SonHandling", 0.3f);
		}
		else
		{
			if ((PlayerPrefs.GetInt("Araba 8 H Upgrade level") == 6))
			{
				araba.SendMessage("SonHandling", 0.6f);
			}
			else
			{
				if ((PlayerPrefs.GetInt("Araba 8 H Upgrade level") == 7))
				{
					araba.SendMessage("SonHandling", 0.8f);
				}
				else
				{
					if ((PlayerPrefs.GetInt("Araba 8 H Upgrade level") == 8))
					{
						araba.SendMessage("SonHandling", 1);
					}
					else
					{
						if ((PlayerPrefs.GetInt("Araba 8 H Upgrade level") == 9))
						{
							araba.SendMessage("SonHandling", 1.2f);
						}
						else
						{
							if ((PlayerPrefs.GetInt("Araba 8 H Upgrade level") == 10))
							{
								araba.SendMessage("SonHandling", 1.4f);
							}
							else
							{
								if ((PlayerPrefs.GetInt("Araba 8 H Upgrade level") == 11))
								{
									araba.SendMessage("SonHandling", 1.6f);
								}
								else
								{
									if ((PlayerPrefs.GetInt("Araba 8 H Upgrade level") == 12))
									{
										araba.SendMessage("SonHandling", 1.8f);
									}
									else
									{
										if ((PlayerPrefs.GetInt("Araba 8 H Upgrade level") == 13))
										{
											araba.SendMessage("SonHandling", 2);
										}
										else
										{
											if ((PlayerPrefs.GetInt("Araba 8 H Upgrade level") == 14))
											{
												araba.SendMessage("SonHandling", 2.2f);
											}
											else
											{
												if ((PlayerPrefs.GetInt("Araba 8 H Upgrade level") == 15))
												{
													araba.SendMessage("SonHandling", 2.4f);
												}
												else
												{
													if ((PlayerPrefs.GetInt("Araba 8 H Upgrade level") == 16))
													{
														araba.SendMessage("SonHandling", 2.6f);
													}
													else
													{
														if ((PlayerPrefs.GetInt("Araba 8 H Upgrade level") == 17))
														{
															araba.SendMessage("SonHandling", 2.8f);
														}
														else
														{
															if ((PlayerPrefs.GetInt("Araba 8 H Upgrade level") == 18))
															{
																araba.SendMessage("SonHandling", 3);
															}
															else
															{
																if ((PlayerPrefs.GetInt("Araba 8 H Upgrade level") == 19))
																{
																	// Past level 18 the step drops from 0.2 to 0.1, so
																	// levels 19 and 20 add less than the earlier ones.
																	araba.SendMessage("SonHandling", 3.1f);
																}
																else
																{
																	if ((PlayerPrefs.GetInt("Araba 8 H Upgrade level") == 20))
																	{
																		araba.SendMessage("SonHandling", 3.2f);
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
	/// Nitro rises by 0.5 per level from 3 at level 3, following 3 + 0.5 × (level − 3). For
	/// example, level 9 gives 6 and level 20 gives 11.5. A level outside 3 to 20 sends nothing.
	/// </summary>
	public virtual void SonNitro()
	{
		if ((PlayerPrefs.GetInt("Araba 8 N Upgrade level") == 3))
		{
			araba.SendMessage("SonNitro", 3);
		}
		else
		{
			if ((PlayerPrefs.GetInt("Araba 8 N Upgrade level") == 4))
			{
				araba.SendMessage("SonNitro", 3.5f);
			}
			else
			{
				if ((PlayerPrefs.GetInt("Araba 8 N Upgrade level") == 5))
				{
					araba.SendMessage("SonNitro", 4);
				}
				else
				{
					if ((PlayerPrefs.GetInt("Araba 8 N Upgrade level") == 6))
					{
						araba.SendMessage("SonNitro", 4.5f);
					}
					else
					{
						if ((PlayerPrefs.GetInt("Araba 8 N Upgrade level") == 7))
						{
							araba.SendMessage("SonNitro", 5);
						}
						else
						{
							if ((PlayerPrefs.GetInt("Araba 8 N Upgrade level") == 8))
							{
								araba.SendMessage("SonNitro", 5.5f);
							}
							else
							{
								if ((PlayerPrefs.GetInt("Araba 8 N Upgrade level") == 9))
								{
									araba.SendMessage("SonNitro", 6);
								}
								else
								{
									if ((PlayerPrefs.GetInt("Araba 8 N Upgrade level") == 10))
									{
										araba.SendMessage("SonNitro", 6.5f);
									}
									else
									{
										if ((PlayerPrefs.GetInt("Araba 8 N Upgrade level") == 11))
										{
											araba.SendMessage("SonNitro", 7);
										}
										else
										{
											if ((PlayerPrefs.GetInt("Araba 8 N Upgrade level") == 12))
											{
												araba.SendMessage("SonNitro", 7.5f);
											}
											else
											{
												if ((PlayerPrefs.GetInt("Araba 8 N Upgrade level") == 13))
												{
													araba.SendMessage("SonNitro", 8);
												}
												else
												{
													if ((PlayerPrefs.GetInt("Araba 8 N Upgrade level") == 14))
													{
														araba.SendMessage("SonNitro", 8.5f);
													}
													else
													{
														if ((PlayerPrefs.GetInt("Araba 8 N Upgrade level") == 15))
														{
															araba.SendMessage("SonNitro", 9);
														}
														else
														{
															if ((PlayerPrefs.GetInt("Araba 8 N Upgrade level") == 16))
															{
																araba.SendMessage("SonNitro", 9.5f);
															}
															else
															{
																if ((PlayerPrefs.GetInt("Araba 8 N Upgrade level") == 17))
																{
																	araba.SendMessage("SonNitro", 10);
																}
																else
																{
																	if ((PlayerPrefs.GetInt("Araba 8 N Upgrade level") == 18))
																	{
																		araba.SendMessage("SonNitro", 10.5f);
																	}
																	else
																	{
																		if ((PlayerPrefs.GetInt("Araba 8 N Upgrade level") == 19))
																		{
																			araba.SendMessage("SonNitro", 11);
																		}
																		else
																		{
																			if ((PlayerPrefs.GetInt("Araba 8 N Upgrade level") == 20))
																			{
																				araba.SendMessage("SonNitro", 11.5f);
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
	/// Calls the renkN method that matches the saved string. The stored value must equal one of
	/// renk1 to renk12 exactly, including case, or it falls through to the fallback at the end of
	/// the chain.
	/// </summary>
	public virtual void SonRenk()
	{
		if ((PlayerPrefs.GetString("Son renk araba 8") == "renk1"))
		{
			renk1();
		}
		else
		{
			if ((PlayerPrefs.GetString("Son renk araba 8") == "renk2"))
			{
				renk2();
			}
			else
			{
				if ((PlayerPrefs.GetString("Son renk araba 8") == "renk3"))
				{
					renk3();
				}
				else
				{
					if ((PlayerPrefs.GetString("Son renk araba 8") == "renk4"))
					{
						renk4();
					}
					else
					{
						if ((PlayerPrefs.GetString("Son renk araba 8") == "renk5"))
						{
							renk5();
						}
						else
						{
							if ((PlayerPrefs.GetString("Son renk araba 8") == "renk6"))
							{
								renk6();
							}
							else
							{
								if ((PlayerPrefs.GetString("Son renk araba 8") == "renk7"))
								{
									renk7();
								}
								else
								{
									if ((PlayerPrefs.GetString("Son renk araba 8") == "renk8"))
									{
										renk8();
									}
									else
									{
										if ((PlayerPrefs.GetString("Son renk araba 8") == "renk9"))
										{
											renk9();
										}
										else
										{
											if ((PlayerPrefs.GetString("Son renk araba 8") == "renk10"))
											{
												renk10();
											}
											else
											{
												if ((PlayerPrefs.GetString("Son renk araba 8") == "renk11"))
												{
													renk11();
												}
												else
												{
													if ((PlayerPrefs.GetString("Son renk araba 8") == "renk12"))
													{
														renk12();
													}
													else
													{
														// Any other stored value, including an absent key,
														// is replaced with renk11 before gray is applied, so
														// later reads of this key find a recognised choice.
														PlayerPrefs.SetString("Son renk araba 8", "renk11");
														renk11();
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
	/// Converts 0–255 channel values into Unity's 0–1 floats, with alpha set to 1. For example,
	/// (255, 132, 0) becomes (1, about 0.518, 0). The inputs are not clamped, so a value above 255
	/// gives a channel above 1.
	/// </summary>
	public virtual Color ConvertColor(int r, int g, int b)
	{
		return new Color((r / 255f), (g / 255f), (b / 255f));
	}
	
	/// <summary>
	/// renk1 to renk12 each paint the Renderer on this script's own GameObject. Built-in colours
	/// are set through SetColor on _Color, and custom ones through material.color, which Unity maps
	/// to the same _Color property. Reading renderer.material gives this object its own material
	/// instance, so other objects that share the original material keep their colour.
	/// </summary>
	public virtual void renk1()
	{
		renderer.material.SetColor("_Color", Color.yellow);
	}
	
	public virtual void renk2()
	{
		// This orange comes from the integer RGB triple through ConvertColor; the same route is
		// used by renk4 to renk8.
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
		// Gray is also the colour SonRenk falls back to and stores when the saved choice is
		// unrecognised.
		renderer.material.SetColor("_Color", Color.gray);
	}
	
	public virtual void renk12()
	{
		renderer.material.SetColor("_Color", Color.white);
	}
	
	/// <summary>
	/// Shows the saved wheel set. The key must hold exactly one of teker1 to teker5, and the first
	/// match wins.
	/// </summary>
	public virtual void SonWheel()
	{
		if ((PlayerPrefs.GetString("Son teker araba 8") == "teker1"))
		{
			wheel1();
		}
		else
		{
			if ((PlayerPrefs.GetString("Son teker araba 8") == "teker2"))
			{
				wheel2();
			}
			else
			{
				if ((PlayerPrefs.GetString("Son teker araba 8") == "teker3"))
				{
					wheel3();
				}
				else
				{
					if ((PlayerPrefs.GetString("Son teker araba 8") == "teker4"))
					{
						wheel4();
					}
					else
					{
						if ((PlayerPrefs.GetString("Son teker araba 8") == "teker5"))
						{
							wheel5();
						}
						else
						{
							// An unrecognised or absent choice is reset to teker1 in PlayerPrefs,
							// and wheel set 1 is shown, so the next start finds a recognised
							// value.
							PlayerPrefs.SetString("Son teker araba 8", "teker1");
							wheel1();
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Each wheelN method activates its own wheel object and deactivates the other four. Exactly
	/// one set is therefore left on, whatever was active before the call.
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
		// The last set is switched on only after the other four are switched off. Because the five
		// assignments do not depend on each other, this final state holds whatever order they run
		// in.
		wheel5Obje.active = true;
	}
}
