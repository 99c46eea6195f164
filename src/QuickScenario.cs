using System;

public class QuickScenario : ScenarioBase {
	public QuickScenario( GameController controller_, City city, BaseCityMenu buildingTile = null ) : base( controller_, city, buildingTile ) {
		maxLevel = 1;
		playerEffect = 1;
		text( Localizer.Lookup( "tech" ), String.Format( Localizer.Lookup( "Makes your units better." ), maxLevel ) );
		tinyBuildingIcon = Localizer.Lookup( "Icons/Building/tinyBuilding" );
		bigBuildingIcon = Localizer.Lookup( "Icons/Building/bigBuilding" );
		leftBuildingIcon = Localizer.Lookup( "Icons/Building/leftBuilding" );
		buildingOffset = 60;
		columnWidth = 3;
		buildingSpeed = 150;
		initAnimation();

		level = 1;
		for ( var i = 0; i < 3; i++ ) {
			addBuilding( new[] { resolvePath( Localizer.Lookup( "Tech/land-1" ) ), resolvePath( Localizer.Lookup( "Tech/land-2" ) ), resolvePath( Localizer.Lookup( "" ) ), resolvePath( Localizer.Lookup( "Level1/ground-s" ) ), resolvePath( Localizer.Lookup( "seam-green" ) ), resolvePath( Localizer.Lookup( "Level1/ground-X" ) ) } );
		}
	}

	protected override void AddStandardEntries() {
		addBuildingManually( new[] { Localizer.Lookup( "Tech/land-2" ), bigBuildingIcon, bigBuildingIcon } );
		addBuildingManually( new[] { Localizer.Lookup( "Level1/ground-l" ), Localizer.Lookup( "Level1/ground-right" ), bigBuildingIcon } );
		addBuildingManually( new[] { Localizer.Lookup( "level1-background" ), Localizer.Lookup( "Level1/ground-X2" ), Localizer.Lookup( "Level1/ground-s2" ) } );
		addBuildingManually( new[] { Localizer.Lookup( "Level1/ground-r2" ), Localizer.Lookup( "Level1/ground-left2" ), Localizer.Lookup( "landscape-top" ) } );
		addBuildingManually( new[] { Localizer.Lookup( "Tech/land-1" ), Localizer.Lookup( "Tech/land-2" ), Localizer.Lookup( "Tech/land-3" ) } );
	}
}
