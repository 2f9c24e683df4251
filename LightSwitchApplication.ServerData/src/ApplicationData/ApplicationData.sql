CREATE TABLE IF NOT EXISTS Categories (
  Id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CategoryName varchar(255) NOT NULL,
  IsSelected tinyint(1) NOT NULL,
  IsRootNode tinyint(1) NOT NULL,
  Category_Category int NULL,
  FOREIGN KEY (Category_Category) REFERENCES Categories (Id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS People (
  Id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  FirstName varchar(255) NOT NULL,
  LastName varchar(255) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS ManyToManies (
  Id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ManyToMany_Person int NOT NULL,
  ManyToMany_Category int NOT NULL,
  FOREIGN KEY (ManyToMany_Person) REFERENCES People (Id),
  FOREIGN KEY (ManyToMany_Category) REFERENCES Categories (Id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
