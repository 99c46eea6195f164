using System;

public class QuickScenario : ScenarioBase {
	public QuickScenario( GameController controller_, City city, BaseCityMenu buildingTile = null ) : base( controller_, city, buildingTile ) {
		maxLevel = 1;
		playerEffect = 1;
		text( Localizer.po( "tech" ), String.Format( Localizer.po( "Makes your units better." ), maxLevel ) );
		tinyBuildingIcon = Localizer.po( "Icons/Building/tinyBuilding" );
		bigBuildingIcon = Localizer.po( "Icons/Building/bigBuilding" );
		leftBuildingIcon = Localizer.po( "Icons/Building/leftBuilding" );
		buildingOffset = 60;
		columnWidth = 3;
		buildingSpeed = 150;
		initAnimation();

		level = 1;
		for ( var i = 0; i < 3; i++ ) {
			addBuilding( new[] { resolvePath( Localizer.po( "Tech/land-1" ) ), resolvePath( Localizer.po( "Tech/land-2" ) ), resolvePath( Localizer.po( "" ) ), resolvePath( Localizer.po( "Level1/ground-s" ) ), resolvePath( Localizer.po( "seam-green" ) ), resolvePath( Localizer.po( "Level1/ground-X" ) ) } );
		}
	}

	protected override void AddStandardEntries() {
		addBuildingManually( new[] { Localizer.po( "Tech/land-2" ), bigBuildingIcon, bigBuildingIcon } );
		addBuildingManually( new[] { Localizer.po( "Level1/ground-l" ), Localizer.po( "Level1/ground-right" ), bigBuildingIcon } );
		addBuildingManually( new[] { Localizer.po( "level1-background" ), Localizer.po( "Level1/ground-X2" ), Localizer.po( "Level1/ground-s2" ) } );
		addBuildingManually( new[] { Localizer.po( "Level1/ground-r2" ), Localizer.po( "Level1/ground-left2" ), Localizer.po( "landscape-top" ) } );
		addBuildingManually( new[] { Localizer.po( "Tech/land-1" ), Localizer.po( "Tech/land-2" ), Localizer.po( "Tech/land-3" ) } );
	}
}
