/*
 * Runs a pick-and-reveal reward sequence drawn over the game scene, as one shared screen instance.
 * Begin creates one piece per image id; the pieces orbit a precomputed circular path for one to
 * two seconds, then the player drops pieces to the ground by key or tap. Update moves a byte state
 * machine from picking (1), through pieces flying off while a beam plays (2), to the beam closing
 * once SetReward supplies reward ids (3), and finally pieces sliding to the player under a
 * dropping result panel (4, 5). A request is sent from Update in state 2, counting every landed
 * piece. Each frame the cost is rederived from landed pieces, with bag tickets covering pieces
 * before currency.
 */
using System;

public class RewardScene : BaseScreen
{
	/// <summary>
	/// Created lazily by GetInstance, so every caller shares one scene and its state across runs.
	/// </summary>
	public static RewardScene Instance;

	/// <summary>
	/// One piece per id given to Begin. While the pieces orbit, each piece's count field is its
	/// index into the path arrays.
	/// </summary>
	private FlyingPiece[] pieces;

	/// <summary>
	/// Phase 0 to 5. Update, PressButton and SetReward advance it.
	/// </summary>
	private byte state;

	/// <summary>
	/// 0 checks the xu balance in SelectPiece. Any other value checks GetTotalLuong. It is also the
	/// first argument of the final CrackBall request.
	/// </summary>
	private byte currencyType;

	private int radius;

	private int centerX;

	private int centerY;

	private int angle;

	private int angleStep;

	private int pointCount;

	private int groundY;

	private int selectedIndex;

	private int selectedButton;

	private int ticketCount;

	private int panelX;

	private int panelY;

	private int panelWidth;

	private int panelHeight;

	private int pricePerPiece;

	private int totalCost;

	private int playerFrameIndex;

	private int beamFrameIndex;

	private int beamFrame;

	private int panelSpeed;

	private int[] cosValues;

	private int[] sinValues;

	private int[] pathX;

	private int[] pathY;

	private short[] rewardIds;

	private long startTime;

	private long sendTime;

	private bool isBeamShown;

	private bool hasLanded;

	private bool isSent;

	private short itemTemplateId;

	private static int buttonY;

	private static int[] buttonX;

	private static AnimatedSprite beamSprite;

	private static AnimatedSprite beamHeadSprite;

	private static AnimatedSprite glowSprite;

	private static GameImage closeIcon;

	private static GameImage openIcon;

	/// <summary>
	/// Twenty copies of frame 19, then frame 20. The index moves one step per Update in state 2, so
	/// the beam first shows on the 21st update, when the index clamps at 20.
	/// </summary>
	private byte[] playerFrames = new byte[]
	{
		19,
		19,
		19,
		19,
		19,
		19,
		19,
		19,
		19,
		19,
		19,
		19,
		19,
		19,
		19,
		19,
		19,
		19,
		19,
		19,
		20
	};

	/// <summary>
	/// Each beam frame 0 to 3 is held for three updates. State 2 loops indices 0 to 5 (frames 0 and
	/// 1). State 3 plays indices 6 to 11 (frames 2 and 3) once.
	/// </summary>
	private byte[] beamFrames = new byte[]
	{
		0,
		0,
		0,
		1,
		1,
		1,
		2,
		2,
		2,
		3,
		3,
		3
	};

	public RewardScene()
	{
		// Buttons sit 16 px from the left and 40 px from the right edge, 41 px above the bottom.
		// They are static, so each construction replaces them for all uses.
		RewardScene.buttonX = new int[2];
		RewardScene.buttonX[0] = 16;
		RewardScene.buttonY = Dialogs.screenHeight - 41;
		RewardScene.buttonX[1] = Dialogs.screenWidth - 40;
		GameImage beamImage = Dialogs.LoadImage(StringDecryptor.Decrypt("䌏뢽뼿\u0003ᇾ㏿㑅", 62888));
		RewardScene.beamSprite = new AnimatedSprite(beamImage, 30, 30);
		GameImage headImage = Dialogs.LoadImage(StringDecryptor.Decrypt("䍟벼ė풗\uecdc", 59738));
		RewardScene.beamHeadSprite = new AnimatedSprite(headImage, 68, 65);
		GameImage glowImage = Dialogs.LoadImage(StringDecryptor.Decrypt("䍀벎ēퟕ쟮", 61013));
		RewardScene.glowSprite = new AnimatedSprite(glowImage, 66, 70);
		RewardScene.openIcon = Dialogs.LoadImage(StringDecryptor.Decrypt("䍠벼", 61988));
		RewardScene.closeIcon = Dialogs.LoadImage(StringDecryptor.Decrypt("䍦베", 58028));
		this.panelWidth = 230;
		this.panelX = Dialogs.halfScreenWidth - this.panelWidth / 2;
		this.panelHeight = 40;
		// Starting at minus its height keeps the result panel just above the screen until state 5
		// drops it in.
		this.panelY = -this.panelHeight;
	}

	public static RewardScene GetInstance()
	{
		if (RewardScene.Instance == null)
		{
			RewardScene.Instance = new RewardScene();
		}
		return RewardScene.Instance;
	}

	public void Begin(short[] imageIds, byte currency, int price, short templateId)
	{
		// A null or empty list returns before anything is reset, so the previous run's state stays
		// as it was.
		if (imageIds == null || imageIds.Length <= 0)
		{
			return;
		}
		// Landing line for dropped pieces, 10 px above the player's current y.
		this.groundY = Player.GetMyCharacter().y - 10;
		this.InitPath();
		this.pieces = new FlyingPiece[imageIds.Length];
		for (int i = 0; i < this.pieces.Length; i++)
		{
			this.pieces[i] = new FlyingPiece();
			this.pieces[i].idImg = imageIds[i];
			// Staggers the pieces along the 175-point path. For example, piece 3 starts at point
			// 75.
			this.pieces[i].count = i * 25;
			// -999 marks a piece as not yet chosen. SelectPiece, the falling code and the
			// selection count all test this value.
			this.pieces[i].yTo = -999;
			this.pieces[i].vx = Utils.RandomRange(2, 5);
			// Multiplier on vx when the piece is flung sideways in state 2.
			this.pieces[i].dir = Utils.RandomRange(-1, 2);
			this.pieces[i].a();
		}
		this.hasLanded = false;
		this.isBeamShown = false;
		this.isSent = false;
		// The orbit phase lasts until this moment, one to two seconds after Begin.
		this.startTime = Dialogs.timeNow + Utils.RandomRange(1000, 2000);
		this.state = 0;
		this.selectedIndex = -1;
		this.selectedButton = -1;
		this.currencyType = currency;
		this.pricePerPiece = price;
		this.totalCost = 0;
		Player.GetMyCharacter().MoveTo(470, 408, 1);
		Player.GetMyCharacter().cdir = 2;
		Player.GetMyCharacter().statusMe = 1;
		this.playerFrameIndex = 0;
		this.beamFrameIndex = 0;
		this.beamFrame = 0;
		this.panelSpeed = 0;
		this.panelY = -this.panelHeight;
		this.itemTemplateId = templateId;
		this.ticketCount = 0;
		// Must run after itemTemplateId is assigned above, because it looks up the bag slot by
		// that id.
		this.UpdateTicketCount();
		this.OnEnter();
		SoundManager.GetInstance().am();
	}

	private void InitPath()
	{
		// Scales with screen height but is capped at 50. For example, a half height of 90 gives
		// 40, and 150 gives 60, which is capped to 50.
		this.radius = Dialogs.halfScreenHeight / 3 + 10;
		if (this.radius > 50)
		{
			this.radius = 50;
		}
		this.centerX = 360;
		GameScene.cameraX = GameScene.axn / 2;
		this.centerY = GameScene.cameraY + Dialogs.halfScreenHeight / 3 + 30;
		this.pointCount = 175;
		this.angle = 0;
		// Integer division gives 360/175 = 2, so the 175 points cover 0 to 348 degrees, leaving a
		// small gap before the loop closes.
		this.angleStep = 360 / this.pointCount;
		this.cosValues = new int[this.pointCount];
		this.sinValues = new int[this.pointCount];
		this.pathX = new int[this.pointCount];
		this.pathY = new int[this.pointCount];
		this.BuildPath();
	}

	private void BuildPath()
	{
		// With low graphics the arrays keep their zero defaults, so every orbiting piece is placed
		// at world point (0,0).
		if (Dialogs.lowGraphics)
		{
			return;
		}
		for (int i = 0; i < this.sinValues.Length; i++)
		{
			// The product is divided by 1024 and made positive. The quadrant branches below put
			// the sign back.
			this.sinValues[i] = Math.Abs(this.radius * Utils.Sin(this.angle) / 1024);
			this.cosValues[i] = Math.Abs(this.radius * Utils.Cos(this.angle) / 1024);
			// Screen y grows downward, so y is subtracted for angles 0 to 179, which puts that
			// half of the circle above centerY.
			if (this.angle < 90)
			{
				this.pathX[i] = this.centerX + this.cosValues[i];
				this.pathY[i] = this.centerY - this.sinValues[i];
			}
			else if (this.angle >= 90 && this.angle < 180)
			{
				this.pathX[i] = this.centerX - this.cosValues[i];
				this.pathY[i] = this.centerY - this.sinValues[i];
			}
			else if (this.angle >= 180 && this.angle < 270)
			{
				this.pathX[i] = this.centerX - this.cosValues[i];
				this.pathY[i] = this.centerY + this.sinValues[i];
			}
			else
			{
				this.pathX[i] = this.centerX + this.cosValues[i];
				this.pathY[i] = this.centerY + this.sinValues[i];
			}
			this.angle += this.angleStep;
		}
	}

	public void HandleEvent(int eventId, object data)
	{
	}

	/// <summary>
	/// The whole frame is wrapped in a catch that discards exceptions, so an error ends only the
	/// current frame's update.
	/// </summary>
	public override void Update()
	{
		try
		{
			// Recomputed each frame from landed pieces, so the displayed cost follows drops as
			// they happen.
			this.totalCost = this.pricePerPiece * this.GetPaidPieces();
			this.UpdateTicketCount();
			GameScene.GetInstance().Update();
			// Before startTime, each piece advances two path points per update and wraps at
			// pointCount. The early return keeps the state machine idle.
			if (this.startTime - Dialogs.timeNow > 0L)
			{
				for (int i = 0; i < this.pieces.Length; i++)
				{
					this.pieces[i].count += 2;
					if (this.pieces[i].count >= this.pointCount)
					{
						this.pieces[i].count = 0;
					}
					this.pieces[i].x = this.pathX[this.pieces[i].count];
					this.pieces[i].y = this.pathY[this.pieces[i].count];
				}
				return;
			}
			if (this.state == 0)
			{
				this.state = 1;
			}
			if (this.state == 1)
			{
				for (int i = 0; i < this.pieces.Length; i++)
				{
					// Only chosen pieces that have not landed move. They speed up by 1 per update
					// and are clamped onto yTo, so the exact-equality landing test below can fire.
					if (this.pieces[i].yTo != -999 && !this.pieces[i].isDone)
					{
						if (this.pieces[i].y < this.pieces[i].yTo)
						{
							if (this.pieces[i].vy < 0)
							{
								this.pieces[i].vy = 0;
							}
							if (this.pieces[i].y + this.pieces[i].vy > this.pieces[i].yTo)
							{
								this.pieces[i].y = this.pieces[i].yTo;
							}
							else
							{
								this.pieces[i].y += this.pieces[i].vy;
							}
							this.pieces[i].vy++;
						}
						else
						{
							if (this.pieces[i].vy > 0)
							{
								this.pieces[i].vy = 0;
							}
							this.pieces[i].y += this.pieces[i].vy;
							this.pieces[i].vy--;
						}
						// Landing plays an effect and a sound, and sets isDone. isDone is what the
						// ticket and cost counts read.
						if (this.pieces[i].y == this.pieces[i].yTo)
						{
							ax.a(new Effect(19, this.pieces[i].x - 5, this.pieces[i].y + 25, 2, 1, -1));
							SoundManager.GetInstance().aa();
							this.pieces[i].isDone = true;
							if (!this.hasLanded)
							{
								this.hasLanded = true;
							}
						}
					}
				}
			}
			// Pieces that were never dropped are flung upward. vx drops by 3 each update, so their
			// sideways drift reverses. They are hidden once above y = -10.
			if (this.state == 2)
			{
				for (int i = 0; i < this.pieces.Length; i++)
				{
					if (!this.pieces[i].isDone)
					{
						if (this.pieces[i].y > -10)
						{
							if (this.pieces[i].vy > 0)
							{
								this.pieces[i].vy = 0;
							}
							this.pieces[i].y += this.pieces[i].vy;
							this.pieces[i].vy--;
							this.pieces[i].x += this.pieces[i].vx * this.pieces[i].dir;
							this.pieces[i].vx -= 3;
						}
						if (this.pieces[i].y <= -10)
						{
							this.pieces[i].isPaint = false;
						}
					}
				}
				this.playerFrameIndex++;
				if (this.playerFrameIndex > this.playerFrames.Length - 1)
				{
					this.playerFrameIndex = this.playerFrames.Length - 1;
					this.isBeamShown = true;
					SoundManager.GetInstance().aw();
					// The request is sent only once, and only after the player animation has
					// finished and sendTime (two to three seconds after confirming) has passed. It
					// counts all landed pieces, ticket and paid.
					if (!this.isSent && this.sendTime - Dialogs.timeNow < 0L)
					{
						PacketSender.GetInstance().CrackBall(2, this.GetTicketPieces() + this.GetPaidPieces());
						this.isSent = true;
					}
				}
				Player.GetMyCharacter().atc = this.playerFrames[this.playerFrameIndex];
				// Keeps the beam looping over indices 0 to 5 until SetReward moves the state to 3.
				this.beamFrameIndex++;
				if (this.beamFrameIndex > 5)
				{
					this.beamFrameIndex = 0;
				}
				this.beamFrame = this.beamFrames[this.beamFrameIndex];
			}
			if (this.state == 3)
			{
				// Jumps to the end of the loop section so the closing frames 6 to 11 play once.
				if (this.beamFrameIndex <= 5)
				{
					this.beamFrameIndex = 5;
				}
				this.beamFrameIndex++;
				if (this.beamFrameIndex > this.beamFrames.Length - 1)
				{
					this.beamFrameIndex = this.beamFrames.Length - 1;
					this.state = 4;
					this.isBeamShown = false;
					// Reward ids are handed out in array order to landed pieces that have no image
					// set yet. This relies on rewardIds holding one id per such piece.
					int rewardIndex = 0;
					for (int i = 0; i < this.pieces.Length; i++)
					{
						if (this.pieces[i].isDone && !this.pieces[i].isSetImg)
						{
							this.pieces[i].idImg = this.rewardIds[rewardIndex];
							this.pieces[i].isSetImg = true;
							rewardIndex++;
						}
					}
				}
				this.beamFrame = this.beamFrames[this.beamFrameIndex];
			}
			// Runs for a single update. It fixes each visible piece's target x to the player's
			// position, then hands over to state 5.
			if (this.state == 4)
			{
				for (int i = 0; i < this.pieces.Length; i++)
				{
					if (this.pieces[i].isPaint)
					{
						this.pieces[i].xTo = Player.GetMyCharacter().x;
					}
				}
				this.state = 5;
			}
			if (this.state == 5)
			{
				// Speed grows by 1 per update, so the panel has moved n(n+1)/2 px after n updates.
				// For example, going from -40 to a rest line at 40 takes 13 updates, with clamping
				// on the last.
				this.panelSpeed++;
				if (this.panelY < Dialogs.halfScreenHeight / 3)
				{
					if (this.panelY + this.panelSpeed > Dialogs.halfScreenHeight / 3)
					{
						this.panelY = Dialogs.halfScreenHeight / 3;
					}
					else
					{
						this.panelY += this.panelSpeed;
					}
				}
				for (int i = 0; i < this.pieces.Length; i++)
				{
					if (this.pieces[i].isPaint)
					{
						// Same accelerate-and-clamp scheme as the landing code, on x. A piece is
						// hidden when it reaches the player.
						if (this.pieces[i].x < this.pieces[i].xTo)
						{
							if (this.pieces[i].vx < 0)
							{
								this.pieces[i].vx = 0;
							}
							if (this.pieces[i].x + this.pieces[i].vx > this.pieces[i].xTo)
							{
								this.pieces[i].x = this.pieces[i].xTo;
							}
							else
							{
								this.pieces[i].x += this.pieces[i].vx;
							}
							this.pieces[i].vx++;
						}
						else
						{
							if (this.pieces[i].vx > 0)
							{
								this.pieces[i].vx = 0;
							}
							this.pieces[i].x += this.pieces[i].vx;
							this.pieces[i].vx--;
						}
						if (this.pieces[i].x == this.pieces[i].xTo)
						{
							this.pieces[i].isPaint = false;
						}
					}
				}
			}
		}
		catch (Exception)
		{
		}
	}

	public override void HandleInput()
	{
		if (fa.bal)
		{
			return;
		}
		if (Dialogs.isTouch && !IsChatShown() && !Dialogs.menu.showMenu)
		{
			this.HandleTouch();
		}
		// Keys 1 to 7 select pieces 0 to 6, limited to the pieces that exist.
		for (int i = 1; i < 8 && i <= this.pieces.Length; i++)
		{
			if (Dialogs.keyPressed[i])
			{
				Dialogs.keyPressed[i] = false;
				this.SelectPiece(i - 1);
			}
		}
		// Keys 12 and 13 press buttons 0 and 1. Like the piece keys, these flags are cleared once
		// handled.
		if (Dialogs.keyPressed[12])
		{
			Dialogs.keyPressed[12] = false;
			this.PressButton(0);
		}
		if (Dialogs.keyPressed[13])
		{
			Dialogs.keyPressed[13] = false;
			this.PressButton(1);
		}
		Dialogs.ClearKeys();
	}

	private static bool IsChatShown()
	{
		return ChatPanel.GetInstance().isShow;
	}

	private void HandleTouch()
	{
		// Pieces can be tapped only in state 1. Camera offsets convert the piece's world position
		// to screen space for a 30 by 30 hit box.
		if (this.state == 1 && Dialogs.blu)
		{
			for (int i = 0; i < this.pieces.Length; i++)
			{
				if (Dialogs.IsTapIn(this.pieces[i].x - 20 - GameScene.cameraX, this.pieces[i].y - 10 - GameScene.cameraY, 30, 30))
				{
					if (Dialogs.blu && Dialogs.blv)
					{
						this.SelectPiece(i);
					}
				}
			}
		}
		if (!Dialogs.blu)
		{
			return;
		}
		// Buttons are hit-tested as 36 by 36 squares at their static positions.
		for (int i = 0; i < RewardScene.buttonX.Length; i++)
		{
			if (Dialogs.IsTapIn(RewardScene.buttonX[i], RewardScene.buttonY, 36, 36) && Dialogs.blu && Dialogs.blv)
			{
				this.PressButton(i);
			}
		}
	}

	private void SelectPiece(int index)
	{
		// A landed piece is already final, so selecting it again does nothing.
		if (this.pieces[index].isDone)
		{
			return;
		}
		SoundManager.GetInstance().l();
		int money;
		if (this.currencyType == 0)
		{
			money = Player.GetMyCharacter().xu;
		}
		else
		{
			money = Player.GetMyCharacter().GetTotalLuong();
		}
		// Counts other chosen pieces, excluding this index, so re-choosing a falling piece is not
		// charged twice.
		int selected = 0;
		for (int i = 0; i < this.pieces.Length; i++)
		{
			if (i != index && this.pieces[i].yTo != -999)
			{
				selected++;
			}
		}
		// Tickets cover the first picks. For example, with 2 tickets, 3 other picks and a price of
		// 10, the next pick needs a balance of 10 × (3 + 1 − 2) = 20.
		if (selected >= this.ticketCount && money < this.pricePerPiece * (selected + 1 - this.ticketCount))
		{
			string message = eg.e + StringDecryptor.Decrypt("挿茯Ī歭涷凙婃厝匔䏱", 63679) + ((this.currencyType != 0) ? eg.fa : eg.ez);
			GameScene.messageDisplay.Show(message, 0);
			return;
		}
		this.selectedIndex = index;
		// Choosing a piece is what starts its fall. A small random offset spreads the pieces
		// around the landing line.
		this.pieces[this.selectedIndex].yTo = this.groundY + Utils.RandomRange(-3, 3);
	}

	private void PressButton(int button)
	{
		// Each button needs two presses: the first only highlights it, and the second press of the
		// same button acts.
		if (this.selectedButton != button)
		{
			this.selectedButton = button;
			return;
		}
		// Button 1 clears the flag set in OnEnter and returns to the game scene.
		if (button != 0)
		{
			GameScene.GetInstance().isRongThanXuatHien = false;
			GameScene.GetInstance().OnEnter();
			return;
		}
		if (this.state < 2)
		{
			// Button 0 starts the reveal only if at least one piece has landed. sendTime delays
			// the request sent in Update.
			if (this.GetTicketPieces() + this.GetPaidPieces() > 0)
			{
				this.state = 2;
				SoundManager.GetInstance().k();
				Player.GetMyCharacter().br(GameScene.axv[13], 0);
				this.sendTime = Dialogs.timeNow + Utils.RandomRange(2000, 3000);
			}
		}
		else if (this.panelY == Dialogs.halfScreenHeight / 3)
		{
			PacketSender.GetInstance().CrackBall(this.currencyType, 0);
		}
	}

	public override void Draw(Graphics g)
	{
		try
		{
			GameScene.GetInstance().Draw(g);
			// Pieces and the beam are drawn in world coordinates, shifted by the camera and by
			// Dialogs.dj.
			g.Translate(-GameScene.cameraX, -GameScene.cameraY);
			g.Translate(0, Dialogs.dj);
			for (int i = 0; i < this.pieces.Length; i++)
			{
				// A shadow is drawn at the landing line only once the piece is within 20 px above
				// it.
				if (this.pieces[i].isPaint && this.pieces[i].y > this.pieces[i].yTo - 20)
				{
					g.DrawImage(GameState.shadowImage, this.pieces[i].x, this.pieces[i].yTo + 7, Graphics.aea | Graphics.adz);
				}
			}
			for (int i = 0; i < this.pieces.Length; i++)
			{
				if (this.pieces[i].isPaint)
				{
					SmallImage.Draw(g, this.pieces[i].idImg, this.pieces[i].x, this.pieces[i].y, 0, Graphics.aea | Graphics.adz);
				}
			}
			if (this.isBeamShown)
			{
				if (RewardScene.beamSprite != null)
				{
					// The beam is tiled leftward from the player across the screen width, and each
					// tile overlaps the next by 1 px.
					int beamX = Player.GetMyCharacter().x - RewardScene.beamSprite.frameWidth - 28;
					for (int i = 0; i < Dialogs.screenWidth / RewardScene.beamSprite.frameWidth + 1; i++)
					{
						RewardScene.beamSprite.DrawFrame(this.beamFrame, beamX - i * (RewardScene.beamSprite.frameWidth - 1), Player.GetMyCharacter().y - RewardScene.beamSprite.frameHeight / 2 - 12 + 2, 0, 0, g);
					}
				}
				if (RewardScene.beamHeadSprite != null)
				{
					int headX = Player.GetMyCharacter().x - RewardScene.beamHeadSprite.frameWidth - 10;
					RewardScene.beamHeadSprite.DrawFrame(this.beamFrame, headX - 5, Player.GetMyCharacter().y - RewardScene.beamHeadSprite.frameHeight / 2 - 12, 0, 0, g);
				}
			}
			// The HUD below is drawn in screen coordinates.
			GameScene.ResetScreenRect(g);
			// Top-right strip showing the xu, luong and luongKhoa balances and the ticket count.
			int barWidth = 240;
			int barX = Dialogs.screenWidth - barWidth;
			int barY = 15;
			g.SetColor(13524492);
			g.FillRect(barX, barY - 15, barWidth, 15);
			g.DrawImage(fo.xuIcon, barX + 11, barY - 7, 3);
			g.DrawImage(fo.luongIcon, barX + 90, barY - 8, 3);
			Messenger.adw.DrawString(g, Player.GetMyCharacter().xu + string.Empty, barX + 24, barY - 13, Messenger.AlignLeft, Messenger.ak);
			Messenger.adw.DrawString(g, Player.GetMyCharacter().luong + string.Empty, barX + 100, barY - 13, Messenger.AlignLeft, Messenger.ak);
			g.DrawImage(fo.luongKhoaIcon, barX + 150, barY - 7, 3);
			Messenger.adw.DrawString(g, Player.GetMyCharacter().luongKhoa + string.Empty, barX + 160, barY - 13, Messenger.AlignLeft, Messenger.ak);
			g.DrawImage(fo.ticketIcon, barX + 200, barY - 7, 3);
			Messenger.adw.DrawString(g, this.ticketCount + string.Empty, barX + 210, barY - 13, Messenger.AlignLeft, Messenger.ak);
			// Until the result phase, a second strip shows the current total cost and the number
			// of pieces paid by tickets.
			if (this.state < 4)
			{
				int costWidth = barWidth / 2 + 20;
				int costX = Dialogs.screenWidth - costWidth;
				g.SetColor(11837316);
				g.FillRect(costX, barY, costWidth, 15);
				if (this.currencyType == 0)
				{
					g.DrawImage(fo.xuIcon, costX + 21, barY + 8, 3);
				}
				else
				{
					g.DrawImage(fo.luongKhoaIcon, costX + 21, barY + 7, 3);
					g.DrawImage(fo.luongIcon, costX + 18, barY + 7, 3);
				}
				Messenger.al.DrawString(g, StringDecryptor.Decrypt("壘䒅", 63244) + this.totalCost, costX + 30, barY + 2, Messenger.AlignLeft, Messenger.ak);
				g.DrawImage(fo.ticketIcon, costX + 80, barY + 7, 3);
				Messenger.al.DrawString(g, StringDecryptor.Decrypt("壘䒅", 63244) + this.GetTicketPieces(), costX + 90, barY + 2, Messenger.AlignLeft, Messenger.ak);
			}
			g.DrawImage(GameScene.buttonImage, RewardScene.buttonX[0], RewardScene.buttonY, 0);
			if (this.selectedButton == 0)
			{
				g.DrawImage(GameScene.buttonPressedImage, RewardScene.buttonX[0], RewardScene.buttonY, 0);
			}
			// Button 0 switches to the open icon once the reveal has reached state 3.
			if (this.state < 3)
			{
				SmallImage.Draw(g, 540, RewardScene.buttonX[0] + 14, RewardScene.buttonY + 14, 0, fw.g);
			}
			else
			{
				g.DrawImage(RewardScene.openIcon, RewardScene.buttonX[0] + 14 - 10, RewardScene.buttonY + 14 - 10, 0);
			}
			g.DrawImage(GameScene.buttonImage, RewardScene.buttonX[1], RewardScene.buttonY, 0);
			if (this.selectedButton == 1)
			{
				g.DrawImage(GameScene.buttonPressedImage, RewardScene.buttonX[1], RewardScene.buttonY, 0);
			}
			g.DrawImage(RewardScene.closeIcon, RewardScene.buttonX[1] + 14 - 10, RewardScene.buttonY + 14 - 10, 0);
			if (this.state > 3)
			{
				Dialogs.bnk.ak(this.panelX, this.panelY, this.panelWidth, this.panelHeight, g);
				// Centres the reward icons 30 px apart. For example, 3 rewards start 45 px left of
				// the screen centre.
				int rewardX = Dialogs.halfScreenWidth - this.rewardIds.Length * 30 / 2;
				for (int i = 0; i < this.rewardIds.Length; i++)
				{
					SmallImage.Draw(g, this.rewardIds[i], rewardX + 5 + i * 30, this.panelY + 10, 0, 0);
				}
			}
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Sets state 3 whatever the current state is. The next Update closes the beam and assigns
	/// these ids to landed pieces.
	/// </summary>
	public void SetReward(short[] rewards)
	{
		this.state = 3;
		this.rewardIds = rewards;
	}

	/// <summary>
	/// Hides the HUD and sets the flag that button 1 clears on exit.
	/// </summary>
	public override void OnEnter()
	{
		GameScene.isHudHidden = true;
		GameScene.GetInstance().isRongThanXuatHien = true;
		base.OnEnter();
	}

	/// <summary>
	/// Landed pieces capped at the ticket count. For example, 5 landed with 2 tickets gives 2.
	/// </summary>
	private byte GetTicketPieces()
	{
		byte count = 0;
		for (int i = 0; i < this.pieces.Length; i++)
		{
			if (this.pieces[i].isDone)
			{
				count++;
			}
		}
		if (count > this.ticketCount)
		{
			count = (byte)this.ticketCount;
		}
		return count;
	}

	/// <summary>
	/// Landed pieces not covered by tickets. For example, 5 landed with 2 tickets gives 3. A byte
	/// cannot go below zero, so the check only ever keeps 0.
	/// </summary>
	private byte GetPaidPieces()
	{
		byte count = 0;
		for (int i = 0; i < this.pieces.Length; i++)
		{
			if (this.pieces[i].isDone)
			{
				count++;
			}
		}
		count = (byte)(count - this.GetTicketPieces());
		if (count <= 0)
		{
			count = 0;
		}
		return count;
	}

	/// <summary>
	/// Takes the quantity of the first bag slot matching the template id. Quantities in later
	/// matching slots are not added.
	/// </summary>
	private void UpdateTicketCount()
	{
		this.ticketCount = 0;
		for (int i = 0; i < Player.GetMyCharacter().arrItemBag.Length; i++)
		{
			ItemSlot slot = Player.GetMyCharacter().arrItemBag[i];
			if (slot != null)
			{
				if (slot.template.id == this.itemTemplateId)
				{
					this.ticketCount = slot.quantity;
					break;
				}
			}
		}
	}
}
